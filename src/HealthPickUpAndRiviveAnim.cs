/*
 * Drives a warning pulse on a UI image from two saved flags, which Start resets to 0 so each scene
 * begins without a pulse. Update reads the flags into Revive and LowHealth every frame. Revive
 * wins when both are set. Both pulses bounce alpha between MinAlphaValue and MaxAlphaValue on a 0
 * to 255 scale and write it into FaintColor.
 */
using UnityEngine;

/// <summary>
/// Pulses the image quickly while REVIVED_NOW is 1, slowly while LOW_HEALTH is 1, and otherwise shows
/// the normal color.
/// </summary>
public class HealthPickUpAndRiviveAnim : MonoBehaviour {
	
	public UnityEngine.UI.Image MyImage;
	
	public Color NormalColor;
	public Color FaintColor;	
	
	private float  alpha;
  	public bool reducing;	
  	public bool Revive;	
  	public bool LowHealth;	
  	
  	//Blinking Stuff	
  	public float MinAlphaValue = 50;
  	public float MaxAlphaValue = 200;	
	public float BlinkingSpeedLight = 5;	
	public float BlinkingSpeedDark = 5;		
	
	
	// Use this for initialization
	void Start () {
		// Starting just above the maximum makes the first pulse frame begin fading out.
		alpha = MaxAlphaValue + 1;	
		
		PlayerPrefs.SetInt ("REVIVED_NOW", 0);
		PlayerPrefs.SetInt ("LOW_HEALTH", 0);
	}
	
	// Update is called once per frame
	void Update () {
		
		// Values other than 0 or 1 leave the previous state in place.
		if(PlayerPrefs.GetInt ("REVIVED_NOW",0)==0)	{   Revive = false;		}
		else if(PlayerPrefs.GetInt ("REVIVED_NOW",0)==1){	Revive = true;		}
		
		if(PlayerPrefs.GetInt ("LOW_HEALTH",0)==0)	{   LowHealth = false;		}
		else if(PlayerPrefs.GetInt ("LOW_HEALTH",0)==1){	LowHealth = true;		}
		
		
		if(Revive)
		{
			// These overwrite the inspector speeds. From 201, the revive pulse goes 171, 141, 111,
			// 81, 51, 21, then climbs 81, 141, 201 and turns down again.
			BlinkingSpeedLight = 30;	
			BlinkingSpeedDark = 60;	
		
			if(!reducing && alpha >= MaxAlphaValue)
			{
				reducing = true;
			}
			else if(reducing && alpha <= MinAlphaValue)
			{
				reducing = false;
			}
			
			if(reducing){
				alpha -= BlinkingSpeedLight;
			}else if(!reducing){			
				alpha += BlinkingSpeedDark;
			}
			
			// Dividing by 255 turns the 0 to 255 scale into Color's 0 to 1 alpha.
			FaintColor.a = alpha/255;
			
			
			MyImage.color = FaintColor;
			
		}
		else
		if(LowHealth)
		{
			// The low-health pulse moves 10 each way, so it is slower and even.
			BlinkingSpeedLight = 10;	
			BlinkingSpeedDark = 10;	
		
			if(!reducing && alpha >= MaxAlphaValue)
			{
				reducing = true;
			}
			else if(reducing && alpha <= MinAlphaValue)
			{
				reducing = false;
			}
			
			if(reducing){
				alpha -= BlinkingSpeedLight;
			}else if(!reducing){			
				alpha += BlinkingSpeedDark;
			}
			
			FaintColor.a = alpha/255;
			
			
			MyImage.color = FaintColor;
			
		}
		else
		{
			// Alpha and direction keep their last values, so the next pulse resumes where the
			// previous one stopped.
			MyImage.color = NormalColor;		
		}
		
		
	}
}
