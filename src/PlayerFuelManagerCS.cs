/*
 * Drains a fuel bar drawn as an Image fill at FuelConsumtionSpeed per second, so 0.05 empties a
 * full bar in 20 s. Draining pauses while a tutorial is shown. The bar is mirrored as a
 * whole-number percentage that PlayerCarAI_CS checks before jumps. When the bar empties, it
 * records "Horse Is Tired" and shows the fail screen 3 s later, unless the level is complete.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerFuelManagerCS : MonoBehaviour 
{
	public static PlayerFuelManagerCS instance;

	public RectTransform FuelBarImg;
	public float FuelConsumtionSpeed = 0.05f;

	bool Once;

	public bool REFILL;

	public Game_Manager_CS GMCS;

	public Text FuelPercText;
	public float FuelPercentage;

	Image img;

	float fuel_amt;


	// Use this for initialization
	void Start () 
	{
		instance = this;
		img = gameObject.GetComponent <Image >();
	}
	
	// Update is called once per frame
	void Update () 
	{
		FuelPercentage = (int)(img.fillAmount * 100);

		if (FuelPercentage != fuel_amt) {
			fuel_amt = FuelPercentage;
			FuelPercText.text = "" + FuelPercentage + "%";
		}

		if (!REFILL) {
			if (img.fillAmount >= 0.000001f) {
				if (PlayerPrefs.GetInt ("Showing_TUTORAIL", 0) == 0) {
					img.fillAmount -= FuelConsumtionSpeed * Time.deltaTime;
				}
			} else if (!Once) {
				// Once stops the fail box from being scheduled again on later frames.
				Once = true;
				Invoke ("ShowLevelFailBox", 3.0f);
				if (PlayerPrefs.GetString ("LEVEL_FAILED_REASON", "No Reason") == "No Reason") {
					PlayerPrefs.SetString ("LEVEL_FAILED_REASON", "Horse Is Tired");
				}
			}
		} 

		else {
			// REFILL acts for one frame: each time it is set, the bar gains 0.05, up to full.
			REFILL = false;
			if (img.fillAmount <= 0.95f) {
				img.fillAmount += 0.05f;
			} else if (img.fillAmount <= 1 && img.fillAmount > 0.95f) {
				img.fillAmount = 1;
			}
		}
	}

	public void OnJump () {
		if (img.fillAmount >= 0.050001f && PlayerPrefs.GetInt ("Showing_TUTORAIL", 0) == 0)
			img.fillAmount -= 0.05f;
	}

	/// <summary>
	/// Pusing multiplies and StopPusing divides by 5, so they must be called in pairs.
	/// </summary>
	public void Pusing()
	{
		FuelConsumtionSpeed = FuelConsumtionSpeed * 5;
	}

	public void StopPusing()
	{
		FuelConsumtionSpeed = FuelConsumtionSpeed / 5;
	}

	void ShowLevelFailBox()
	{
		if(LapCountManagerCS.isLevelComplete!=true){
			GMCS.ShowLevelFailedObjects ();
			PlayerPrefs.SetString ("LEVEL_FAILED_REASON", "Horse Is Tired");
		}
	}
}
