using UnityEngine;

/// <summary>
/// Shows the stored boost count; at zero it shows the purchase button and pulses the icon's alpha
/// between the min and max values.
/// </summary>
public class BoostPickupsMang : MonoBehaviour {
	
	public UnityEngine.UI.Text MyText;
	public UnityEngine.UI.Image BoostImage;
	
	public Color NormalColor;
	public Color FaintColor;	
	public Color AcquiredColor;	
	
	private float  alpha;
  	public bool reducing;	
  	
  	public GameObject BoostInappButton;
 	
 	//Blinking Stuff	
  	public float MinAlphaValue = 50;
  	public float MaxAlphaValue = 200;	
	public float BlinkingSpeedLight = 5;	
	public float BlinkingSpeedDark = 5;		
	
  	
  	
	
	// Use this for initialization
	void Start () {
		// Starting just above the maximum makes the first pulse step fade out.
		alpha = MaxAlphaValue + 1;
		BoostInappButton.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
		
		MyText.text = "" + PlayerPrefs.GetInt ("BOOST_PICKUP_NUMBERS", 0);
		
		if(PlayerPrefs.GetInt ("BOOST_PICKUP_NUMBERS", 0) > 0)	
		{		
			if(PlayerPrefs.GetInt("MOTION_BLUR",0)==1)
			{
				BoostImage.color = AcquiredColor;			
			}
			else if(PlayerPrefs.GetInt("MOTION_BLUR",0)==0)
			{											
				BoostImage.color = NormalColor;					
			}
			BoostInappButton.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("BOOST_PICKUP_NUMBERS", 0) <= 0)
		{
			BoostInappButton.SetActive (true);		
			// The direction changes only after alpha crosses a bound, so it can pass the bound by
			// up to one step, for example 200 to 205.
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
			
			
			BoostImage.color = FaintColor;
		}
		
	}
}
