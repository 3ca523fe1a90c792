/*
 * Runs the bike store screen, with CurrentBikeAtDisplay as the state that every handler switches
 * on. The arrow handlers and OnPurchaseButtonClick call a ShowBikeN method. It sets that index,
 * shows the matching stats panel and, from the bike's IS_BIKEn_LOCKED key in PlayerPrefs, shows
 * either the lock text with the purchase button or the Next button. Each frame Update eases
 * PositionCube toward the selected bike, redraws TOTAL_CASH and reports progress of any scene load
 * started by LoadLevelAsyn. A purchase subtracts the bike's price from TOTAL_CASH and sets its key
 * to 1, after which the bike shows as selectable.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class StoreManager : MonoBehaviour {
	/// <summary>
	/// Assigned in Start, so it is null before the first Start runs and then refers to the most
	/// recent store instance.
	/// </summary>
	public static StoreManager instance;
	public GameObject PositionCube;
	public GameObject Bike1;
	public GameObject Bike2;
	public GameObject Bike3;
	public GameObject Bike4;
	public GameObject Bike5;
	public GameObject Bike6;
	public GameObject Bike1Stats;
	public GameObject Bike2Stats;
	public GameObject Bike3Stats;
	public GameObject Bike4Stats;
	public GameObject Bike5Stats;
	public GameObject Bike6Stats;
	public GameObject Bike2LockText;
	public GameObject Bike3LockText;
	public GameObject Bike4LockText;
	public GameObject Bike5LockText;
	public GameObject Bike6LockText;
	public GameObject PurchaseButton;
	public GameObject NextButton;
	public GameObject InsuffTextObj;
	public Text TotalCashText;

	public GameObject RewardedVideoObjects;
	/// <summary>
	/// True while the rewarded-video panel is open; Update ignores Escape during that time, so the
	/// back key does not load the menu over the panel.
	/// </summary>
	public bool Rewarded_Objects;
	/// <summary>
	/// Set by LoadLevelAsyn and polled in Update for the percentage text; cleared once the load
	/// reports done.
	/// </summary>
	private AsyncOperation loading_obj;
	public Text LoadingText;
	public GameObject LoadingObjects;

	public AudioClip ButtonClickSound;
	public AudioClip SimpleButtonClickSound;

	/// <summary>
	/// Bike index 1 to 6, with 0 handled exactly like 1 everywhere. Any other value makes Update,
	/// the arrow buttons and purchase do nothing.
	/// </summary>
	public int CurrentBikeAtDisplay;
	public GameObject prizeButton;
	// Use this for initialization
	void Start () {
		instance = this;
		// Restores normal speed, because Time.timeScale persists across scene loads and the
		// tutorial scene sets it to 0 or 0.5.
		Time.timeScale = 1f;

		// Hides stats 2–6 only; Bike1Stats is switched on by the ShowBike1 call that follows.
		DisableAllBikesStats ();
		// With the key at its default of 0 the top banner is requested; any other stored value
		// skips it.
		if (PlayerPrefs.GetInt ("CAN_SHOW_ADS", 0) == 0) {
			AdsManager.Instance.ShowBannerAtTop ();	
		}
		// The store always opens on bike 1, which also writes OPPONENT_CAR = 1, since bike 1 needs
		// no unlock.
		ShowBike1 ();
		ShowBike1Stats ();
		RewardedVideoObjects.SetActive (false);
		Rewarded_Objects = false;
		// The prize button is hidden at first and appears 1.5 seconds later through
		// ActivatePrizeButton.
		prizeButton.SetActive (false);
		Invoke ("ActivatePrizeButton", 1.5f);
	}

	public void ActivatePrizeButton()
	{
		prizeButton.SetActive (true);
	}
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown("escape") && !Rewarded_Objects){
			LoadMenu ();
		}
		// Cash is re-read every frame, so purchases and AddCash show up without any explicit
		// refresh.
		TotalCashText.text = "" + PlayerPrefs.GetInt ("TOTAL_CASH", 0);
		if (loading_obj != null) {
			if (!loading_obj.isDone) {
				// Progress runs from 0 to 1 and is truncated to a whole percent, e.g. 0.427 shows
				// as "42%".
				LoadingText.text = "" + (int)(loading_obj.progress * 100) + "%";
			} else {
				loading_obj = null;
			}
		}
		// Each frame the cube covers deltaTime*2 of the remaining gap to the selected bike, about
		// 3.3% at 60 fps. It therefore slows as it approaches and never quite lands exactly.
		switch (CurrentBikeAtDisplay) {
			case 0:
				PositionCube.transform.position = Vector3.Lerp (PositionCube.transform.position, Bike1.transform.position, Time.deltaTime * 2f);
				PositionCube.transform.localEulerAngles = Vector3.Lerp (PositionCube.transform.localEulerAngles, Bike1.transform.localEulerAngles, Time.deltaTime * 2f);
				break;
			case 1:
				PositionCube.transform.position = Vector3.Lerp (PositionCube.transform.position, Bike1.transform.position, Time.deltaTime * 2f);
				PositionCube.transform.localEulerAngles = Vector3.Lerp (PositionCube.transform.localEulerAngles, Bike1.transform.localEulerAngles, Time.deltaTime * 2f);
				break;
			case 2:
				PositionCube.transform.position = Vector3.Lerp (PositionCube.transform.position, Bike2.transform.position, Time.deltaTime * 2f);
				PositionCube.transform.localEulerAngles = Vector3.Lerp (PositionCube.transform.localEulerAngles, Bike2.transform.localEulerAngles, Time.deltaTime * 2f);
				break;
			case 3:
				PositionCube.transform.position = Vector3.Lerp (PositionCube.transform.position, Bike3.transform.position, Time.deltaTime * 2f);
				PositionCube.transform.localEulerAngles = Vector3.Lerp (PositionCube.transform.localEulerAngles, Bike3.transform.localEulerAngles, Time.deltaTime * 2f);
				break;
			case 4:
				PositionCube.transform.position = Vector3.Lerp (PositionCube.transform.position, Bike4.transform.position, Time.deltaTime * 2f);
				PositionCube.transform.localEulerAngles = Vector3.Lerp (PositionCube.transform.localEulerAngles, Bike4.transform.localEulerAngles, Time.deltaTime * 2f);
				break;
			case 5:
				PositionCube.transform.position = Vector3.Lerp (PositionCube.transform.position, Bike5.transform.position, Time.deltaTime * 2f);
				PositionCube.transform.localEulerAngles = Vector3.Lerp (PositionCube.transform.localEulerAngles, Bike5.transform.localEulerAngles, Time.deltaTime * 2f);
				break;
			case 6:
				PositionCube.transform.position = Vector3.Lerp (PositionCube.transform.position, Bike6.transform.position, Time.deltaTime * 2f);
				PositionCube.transform.localEulerAngles = Vector3.Lerp (PositionCube.transform.localEulerAngles, Bike6.transform.localEulerAngles, Time.deltaTime * 2f);
				break;
			default:
				break;
		}
	}

	public void ShowRewardedVideoObjects()
	{
		RewardedVideoObjects.SetActive (true);
		Rewarded_Objects = true;
	}
	public void HideRewardedVideoObjects()
	{
		RewardedVideoObjects.SetActive (false);
		Rewarded_Objects = false;
	}
	public void PlayRewardedVideo()
	{

		AdsManager.Instance.showRewarded_UnityElseApplovin();
	}
	public void PlayButtonClickSound()
	{
		// Sound plays only when SOUND is exactly 1; with the default of 0 it stays silent. The
		// clip plays at the main camera at volume 0.6.
		if (PlayerPrefs.GetInt ("SOUND", 0) == 1) {
			AudioSource.PlayClipAtPoint (ButtonClickSound, Camera.main.transform.position,0.6f);
		}
	}
	public void PlaySimpleButtonClickSound()
	{
		if (PlayerPrefs.GetInt ("SOUND", 0) == 1) {
			AudioSource.PlayClipAtPoint (SimpleButtonClickSound, Camera.main.transform.position,0.6f);
		}
	}
	public void LoadLevelAsyn(string name)
	{
		// The load starts before the loading overlay is shown; Update then turns progress into
		// text each frame.
		loading_obj = Application.LoadLevelAsync (name);
		LoadingObjects.active = true;
	}

	public void AddCash()
	{
		// Adds 5000 per call, e.g. 12000 becomes 17000; the cash text picks it up on the next
		// frame.
		PlayerPrefs.SetInt ("TOTAL_CASH", PlayerPrefs.GetInt ("TOTAL_CASH", 0) + 5000);
	}

	/// <summary>
	/// Cycles forward 1→2→…→6 and wraps from 6 back to 1; index 0 counts as 1, so it also goes to
	/// bike 2.
	/// </summary>
	public void OnRightButtonClicked()
	{
		switch (CurrentBikeAtDisplay) {
			case 0:
				ShowBike2 ();
				break;
			case 1:
				ShowBike2 ();
				break;
			case 2:
				ShowBike3 ();
				break;
			case 3:
				ShowBike4 ();
				break;
			case 4:
				ShowBike5 ();
				break;
			case 5:
				ShowBike6 ();
				break;
			case 6:
				ShowBike1 ();
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// Cycles backward and wraps from 1 (or 0) to 6.
	/// </summary>
	public void OnLeftButtonClicked()
	{
		switch (CurrentBikeAtDisplay) {
			case 0:
				ShowBike6 ();
				break;
			case 1:
				ShowBike6 ();
				break;
			case 2:
				ShowBike1 ();
				break;
			case 3:
				ShowBike2 ();
				break;
			case 4:
				ShowBike3 ();
				break;
			case 5:
				ShowBike4 ();
				break;
			case 6:
				ShowBike5 ();
				break;
			default:
				break;
		}
	}
	/// <summary>
	/// Prices are 15000, 50000, 100000, 150000 and 200000 for bikes 2 to 6. Bike 1 only logs, as it
	/// has no price. Ownership is not checked here, because the purchase button is hidden once a
	/// bike is owned. Example: 20000 cash on bike 2 leaves 5000, sets IS_BIKE2_LOCKED to 1, and
	/// ShowBike2 then switches the buttons to Next.
	/// </summary>
	public void OnPurchaseButtonClick()
	{
		switch (CurrentBikeAtDisplay) {
			case 0:
				print ("Error");
				break;
			case 1:
				print ("Error");
				break;
			case 2:
				if (PlayerPrefs.GetInt ("TOTAL_CASH", 0) >= 15000) {
					PlayerPrefs.SetInt ("TOTAL_CASH", PlayerPrefs.GetInt ("TOTAL_CASH", 0) - 15000);
					PlayerPrefs.SetInt ("IS_BIKE2_LOCKED", 1);
					ShowBike2 ();
				} else {
					// Switching off before on re-enables the message on every failed tap, even
					// when it is already showing.
					InsuffTextObj.SetActive (false);
					InsuffTextObj.SetActive (true);
				}
				break;
			case 3:
				if (PlayerPrefs.GetInt ("TOTAL_CASH", 0) >= 50000) {
					PlayerPrefs.SetInt ("TOTAL_CASH", PlayerPrefs.GetInt ("TOTAL_CASH", 0) - 50000);
					PlayerPrefs.SetInt ("IS_BIKE3_LOCKED", 1);
					ShowBike3 ();
				} else {
					InsuffTextObj.SetActive (false);
					InsuffTextObj.SetActive (true);
				}
				break;
			case 4:
				if (PlayerPrefs.GetInt ("TOTAL_CASH", 0) >= 100000) {
					PlayerPrefs.SetInt ("TOTAL_CASH", PlayerPrefs.GetInt ("TOTAL_CASH", 0) - 100000);
					PlayerPrefs.SetInt ("IS_BIKE4_LOCKED", 1);
					ShowBike4 ();
				} else {
					InsuffTextObj.SetActive (false);
					InsuffTextObj.SetActive (true);
				}
				break;
			case 5:
				if (PlayerPrefs.GetInt ("TOTAL_CASH", 0) >= 150000) {
					PlayerPrefs.SetInt ("TOTAL_CASH", PlayerPrefs.GetInt ("TOTAL_CASH", 0) - 150000);
					PlayerPrefs.SetInt ("IS_BIKE5_LOCKED", 1);
					ShowBike5 ();
				} else {
					InsuffTextObj.SetActive (false);
					InsuffTextObj.SetActive (true);
				}
				break;
			case 6:
				if (PlayerPrefs.GetInt ("TOTAL_CASH", 0) >= 200000) {
					PlayerPrefs.SetInt ("TOTAL_CASH", PlayerPrefs.GetInt ("TOTAL_CASH", 0) - 200000);
					PlayerPrefs.SetInt ("IS_BIKE6_LOCKED", 1);
					ShowBike6 ();
				} else {
					InsuffTextObj.SetActive (false);
					InsuffTextObj.SetActive (true);
				}
				break;
		}
	}

	/// <summary>
	/// Bike 1 has no lock key, so it is always selectable and always shows Next.
	/// </summary>
	public void ShowBike1 ()
	{
		CurrentBikeAtDisplay = 1;
		ShowBike1Stats ();
		DisableAllBikeLockText ();
		PlayerPrefs.SetInt ("OPPONENT_CAR", 1);
		NextButton.SetActive (true);
		PurchaseButton.SetActive (false);
	}

	/// <summary>
	/// At key value 0 (the default) the bike shows its lock text and the purchase button. At 1 it
	/// becomes the saved OPPONENT_CAR and shows Next. Any other stored value changes only the index
	/// and stats and leaves the buttons as they were.
	/// </summary>
	public void ShowBike2 ()
	{
		CurrentBikeAtDisplay = 2;
		ShowBike2Stats ();
		if (PlayerPrefs.GetInt ("IS_BIKE2_LOCKED", 0) == 0) {
			ShowBike2LockText ();
			NextButton.SetActive (false);
			PurchaseButton.SetActive (true);
		} else if (PlayerPrefs.GetInt ("IS_BIKE2_LOCKED", 0) == 1) {
			DisableAllBikeLockText ();
			PlayerPrefs.SetInt ("OPPONENT_CAR", 2);
			NextButton.SetActive (true);
			PurchaseButton.SetActive (false);
		}
	}

	/// <summary>
	/// Same pattern as ShowBike2, keyed on IS_BIKE3_LOCKED.
	/// </summary>
	public void ShowBike3 ()
	{
		CurrentBikeAtDisplay = 3;
		ShowBike3Stats ();
		if (PlayerPrefs.GetInt ("IS_BIKE3_LOCKED", 0) == 0) {
			ShowBike3LockText ();
			NextButton.SetActive (false);
			PurchaseButton.SetActive (true);
		} else if (PlayerPrefs.GetInt ("IS_BIKE3_LOCKED", 0) == 1) {
			DisableAllBikeLockText ();
			PlayerPrefs.SetInt ("OPPONENT_CAR", 3);
			NextButton.SetActive (true);
			PurchaseButton.SetActive (false);
		}
	}

	/// <summary>
	/// Same pattern as ShowBike2, keyed on IS_BIKE4_LOCKED.
	/// </summary>
	public void ShowBike4 ()
	{
		CurrentBikeAtDisplay = 4;
		ShowBike4Stats ();
		if (PlayerPrefs.GetInt ("IS_BIKE4_LOCKED", 0) == 0) {
			ShowBike4LockText ();
			NextButton.SetActive (false);
			PurchaseButton.SetActive (true);
		} else if (PlayerPrefs.GetInt ("IS_BIKE4_LOCKED", 0) == 1) {
			DisableAllBikeLockText ();
			PlayerPrefs.SetInt ("OPPONENT_CAR", 4);
			NextButton.SetActive (true);
			PurchaseButton.SetActive (false);
		}
	}

	/// <summary>
	/// Same pattern as ShowBike2, keyed on IS_BIKE5_LOCKED.
	/// </summary>
	public void ShowBike5 ()
	{
		CurrentBikeAtDisplay = 5;
		ShowBike5Stats ();
		if (PlayerPrefs.GetInt ("IS_BIKE5_LOCKED", 0) == 0) {
			ShowBike5LockText ();
			NextButton.SetActive (false);
			PurchaseButton.SetActive (true);
		} else if (PlayerPrefs.GetInt ("IS_BIKE5_LOCKED", 0) == 1) {
			DisableAllBikeLockText ();
			PlayerPrefs.SetInt ("OPPONENT_CAR", 5);
			NextButton.SetActive (true);
			PurchaseButton.SetActive (false);
		}
	}

	/// <summary>
	/// Same pattern as ShowBike2, keyed on IS_BIKE6_LOCKED.
	/// </summary>
	public void ShowBike6 ()
	{
		CurrentBikeAtDisplay = 6;
		ShowBike6Stats ();
		if (PlayerPrefs.GetInt ("IS_BIKE6_LOCKED", 0) == 0) {
			ShowBike6LockText ();
			NextButton.SetActive (false);
			PurchaseButton.SetActive (true);
		} else if (PlayerPrefs.GetInt ("IS_BIKE6_LOCKED", 0) == 1) {
			DisableAllBikeLockText ();
			PlayerPrefs.SetInt ("OPPONENT_CAR", 6);
			NextButton.SetActive (true);
			PurchaseButton.SetActive (false);
		}
	}

	/// <summary>
	/// There is no lock text for bike 1, so this covers only bikes 2 to 6.
	/// </summary>
	public void DisableAllBikeLockText ()
	{
		Bike2LockText.SetActive (false);
		Bike3LockText.SetActive (false);
		Bike4LockText.SetActive (false);
		Bike5LockText.SetActive (false);
		Bike6LockText.SetActive (false);
	}

	/// <summary>
	/// Each ShowBikeNLockText leaves exactly one lock text active, so switching bikes never stacks
	/// two messages.
	/// </summary>
	public void ShowBike2LockText ()
	{
		Bike2LockText.SetActive (true);
		Bike3LockText.SetActive (false);
		Bike4LockText.SetActive (false);
		Bike5LockText.SetActive (false);
		Bike6LockText.SetActive (false);
	}

	public void ShowBike3LockText ()
	{
		Bike2LockText.SetActive (false);
		Bike3LockText.SetActive (true);
		Bike4LockText.SetActive (false);
		Bike5LockText.SetActive (false);
		Bike6LockText.SetActive (false);
	}

	public void ShowBike4LockText ()
	{
		Bike2LockText.SetActive (false);
		Bike3LockText.SetActive (false);
		Bike4LockText.SetActive (true);
		Bike5LockText.SetActive (false);
		Bike6LockText.SetActive (false);
	}

	public void ShowBike5LockText ()
	{
		Bike2LockText.SetActive (false);
		Bike3LockText.SetActive (false);
		Bike4LockText.SetActive (false);
		Bike5LockText.SetActive (true);
		Bike6LockText.SetActive (false);
	}

	public void ShowBike6LockText ()
	{
		Bike2LockText.SetActive (false);
		Bike3LockText.SetActive (false);
		Bike4LockText.SetActive (false);
		Bike5LockText.SetActive (false);
		Bike6LockText.SetActive (true);
	}

	/// <summary>
	/// Bike1Stats is not touched here.
	/// </summary>
	public void DisableAllBikesStats ()
	{
		Bike2Stats.SetActive (false);
		Bike3Stats.SetActive (false);
		Bike4Stats.SetActive (false);
		Bike5Stats.SetActive (false);
		Bike6Stats.SetActive (false);
	}

	/// <summary>
	/// Each ShowBikeNStats leaves exactly one stats panel active.
	/// </summary>
	public void ShowBike1Stats ()
	{
		Bike1Stats.SetActive (true);
		Bike2Stats.SetActive (false);
		Bike3Stats.SetActive (false);
		Bike4Stats.SetActive (false);
		Bike5Stats.SetActive (false);
		Bike6Stats.SetActive (false);
	}

	public void ShowBike2Stats ()
	{
		Bike1Stats.SetActive (false);
		Bike2Stats.SetActive (true);
		Bike3Stats.SetActive (false);
		Bike4Stats.SetActive (false);
		Bike5Stats.SetActive (false);
		Bike6Stats.SetActive (false);
	}

	public void ShowBike3Stats ()
	{
		Bike1Stats.SetActive (false);
		Bike2Stats.SetActive (false);
		Bike3Stats.SetActive (true);
		Bike4Stats.SetActive (false);
		Bike5Stats.SetActive (false);
		Bike6Stats.SetActive (false);
	}

	public void ShowBike4Stats ()
	{
		Bike1Stats.SetActive (false);
		Bike2Stats.SetActive (false);
		Bike3Stats.SetActive (false);
		Bike4Stats.SetActive (true);
		Bike5Stats.SetActive (false);
		Bike6Stats.SetActive (false);
	}

	public void ShowBike5Stats ()
	{
		Bike1Stats.SetActive (false);
		Bike2Stats.SetActive (false);
		Bike3Stats.SetActive (false);
		Bike4Stats.SetActive (false);
		Bike5Stats.SetActive (true);
		Bike6Stats.SetActive (false);
	}

	public void ShowBike6Stats ()
	{
		Bike1Stats.SetActive (false);
		Bike2Stats.SetActive (false);
		Bike3Stats.SetActive (false);
		Bike4Stats.SetActive (false);
		Bike5Stats.SetActive (false);
		Bike6Stats.SetActive (true);
	}

	/// <summary>
	/// Loading begins 0.5 seconds after the click. Next is only visible for an owned bike, so
	/// OPPONENT_CAR already matches the displayed bike.
	/// </summary>
	public void Next()
	{
		Invoke("LoadLevelSelectionScene",0.5f);
	}

	public void LoadLevelSelectionScene()
	{
		LoadLevelAsyn ("LevelSelection");
	}

	public void LoadModeSelectionScene()
	{
		LoadLevelAsyn ("ModeSelection");
	}

	public void LoadMenu()
	{
		// Also reached from Escape in Update while the rewarded panel is closed.
		LoadLevelAsyn ("Menu");
	}

	public void LoadStore()
	{
		LoadLevelAsyn ("Store");
	}
}
