/*
 * Each frame shows the saved slow-pickup count in MyText. With pickups left, it tints SlowImage by
 * the SLOW_EFFECT key and hides the in-app button. With none, it shows the button and makes
 * SlowImage blink by moving its alpha back and forth between MinAlphaValue and MaxAlphaValue.
 */
using UnityEngine;
using UnityEngine.UI;

public class SlowPickupsMang : MonoBehaviour {
	public Text MyText;
	public Image SlowImage;
	public Color NormalColor;
	public Color FaintColor;
	public Color AcquiredColor;
	public float MinAlphaValue = 50f;
	public float MaxAlphaValue = 200f;
	public float BlinkingSpeedLight = 5f;
	public float BlinkingSpeedDark = 5f;
	float alpha;
	public bool reducing;
	public GameObject SlowMotionInappButton;
	// Use this for initialization
	void Start () {
		// Starting above MaxAlphaValue makes the first blinking frame begin by reducing, e.g. 201
		// then 196 at the default step of 5.
		alpha = MaxAlphaValue + 1;
		SlowMotionInappButton.SetActive (false);
	}
	
	void Update () {
		MyText.text = "" + PlayerPrefs.GetInt ("SLOW_PICKUP_NUMBERS", 0);
		if (PlayerPrefs.GetInt ("SLOW_PICKUP_NUMBERS", 0) > 0) {
			if (PlayerPrefs.GetInt ("SLOW_EFFECT", 0) == 1) {
				SlowImage.color = AcquiredColor;
			} else if(PlayerPrefs.GetInt ("SLOW_EFFECT", 0) == 0){
				SlowImage.color = NormalColor;
			}
			SlowMotionInappButton.SetActive (false);
		} else if(PlayerPrefs.GetInt ("SLOW_PICKUP_NUMBERS", 0) <= 0){
			//GlowingAnim
			SlowMotionInappButton.SetActive (true);

			if (!reducing && alpha >= MaxAlphaValue) {
				reducing = true;
			} else if (reducing && alpha <= MinAlphaValue) {
				reducing = false;
			}
			if (reducing) {
				// The step is applied once per frame with no deltaTime, so the blink rate follows
				// the frame rate.
				alpha -= BlinkingSpeedLight;
			} else if(!reducing) {
				alpha += BlinkingSpeedDark;
			}
			// Alpha is kept on a 0–255 scale and converted to Color's 0–1 range, e.g. 200 becomes
			// about 0.78.
			FaintColor.a = alpha / 255f;
			SlowImage.color = FaintColor;
		}
	} 
}
