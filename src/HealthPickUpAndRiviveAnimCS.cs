/*
 * Tints an image to signal revive and low health, driven by the REVIVED_NOW and LOW_HEALTH
 * PlayerPrefs flags. Revive takes priority and blinks fast, low health blinks slowly, and
 * otherwise the image shows NormalColor.
 */
using UnityEngine;

public class HealthPickUpAndRiviveAnimCS : MonoBehaviour {

	public float MinAlphaValue = 50.0f;
	public float MaxAlphaValue = 200.0f;
	float alpha;
	public UnityEngine.UI.Image MyImage;
	public Color NormalColor;
	public Color FaintColor;
	public float BlinkingSpeedLight = 5.0f;
	public float BlinkingSpeedDark = 5.0f;
	public bool reducing;
	public bool Revive;
	public bool LowHealth;
	bool Delay;

	void Start () {
	
		// Starting above the maximum makes the first blink frame begin by fading.
		alpha = MaxAlphaValue + 1.0f;

		PlayerPrefs.SetInt ("LOW_HEALTH", 0);
	}

	public void DelayFalse()
	{
		Delay = false;
	}
		
	public void ReviveFalse()
	{
		Revive = false;
	}
	
	void Update () {
	
		// Each detection raises Revive for 1.5 s; Delay limits re-detection to every 0.2 s while
		// the flag stays 1.
		if(PlayerPrefs.GetInt("REVIVED_NOW", 0) == 1 && !Delay)
		{
			Delay = true;
			Invoke("DelayFalse", 0.2f);
			Revive = true;
			Invoke("ReviveFalse", 1.5f);
		}

		if (PlayerPrefs.GetInt ("LOW_HEALTH", 0) == 0) {
						LowHealth = false;
				} else if (PlayerPrefs.GetInt ("LOW_HEALTH", 0) == 1) {
						LowHealth = true;
				}

		if(Revive)
		{
			BlinkingSpeedLight = 30.0f;
			BlinkingSpeedDark = 60.0f;

			// Bounds are checked before stepping, so alpha overshoots: from 201 it falls by 30 to
			// 21 before turning upward by 60.
			if ( !reducing && alpha >= MaxAlphaValue)
			{
				reducing = true;
			}
			else if ( reducing && alpha <= MinAlphaValue)
			{
				reducing = false;
			}			
			if (reducing) {
				alpha -= BlinkingSpeedLight;
			}
			else if (!reducing) {
				alpha += BlinkingSpeedDark;
			}
			
			FaintColor.a = alpha/255.0f;
			MyImage.color = FaintColor;
		}
		else if(LowHealth)
		{
			BlinkingSpeedLight = 10.0f;
			BlinkingSpeedDark = 10.0f;
			if ( !reducing && alpha >= MaxAlphaValue)
			{
				reducing = true;
			}
			else if ( reducing && alpha <= MinAlphaValue)
			{
				reducing = false;
			}			
			if (reducing) {
				alpha -= BlinkingSpeedLight;
			}
			else if (!reducing) {
				alpha += BlinkingSpeedDark;
			}
			
			FaintColor.a = alpha/255.0f;
			MyImage.color = FaintColor;
		}
		else{
			
			MyImage.color = NormalColor;
			
		}

	}
}
