/*
 * Runs the menu and store screens: it swaps the main, shop and quit panels, flips the sound and
 * music settings, shows ads and loads scenes asynchronously with a percentage readout. Persistent
 * state lives in PlayerPrefs, which Awake seeds on first run and which is read back on each use.
 * In the Store scene the arrow buttons move CurrentActiveBike. Each EnableBike method then either
 * shows a lock text with a purchase button, or stores the racer under OPPONENT_CAR and shows the
 * next button. Update treats escape as a back button and refreshes the cash and loading labels.
 */
using UnityEngine;

public class Game_Manager_Main_Menu_New : MonoBehaviour {

	public GameObject MainObjects;
	public GameObject ShopObjects;
	public GameObject QuitObjects;
	public GameObject SettingObjects;
	public GameObject upBgObjects;
	public bool Main_Objects;
	public bool Shop_Objects;
	public bool Quit_Objects;
	public GameObject Bike2LockText;
	public GameObject Bike3LockText;
	public GameObject Bike4LockText;
	public GameObject PurchaseButton;
	public GameObject NextButton;
	public GameObject InsuffTextObj;
	/// <summary>
	/// Racer on show in the store, 1 to 6; the arrow buttons cycle only 1 to 4 and purchases are
	/// priced only for 2 to 4.
	/// </summary>
	public int CurrentActiveBike;
	public GameObject BikeSwitchEffect1;
	public GameObject BikeSwitchEffect2;
	public GameObject BikeSwitchEffect3;
	public GameObject BikeSwitchEffect4;
	public GameObject BikeSwitchEffect5;
	public GameObject BikeSwitchEffect6;
	public GameObject BikeSwitchEffectCube;
	/// <summary>
	/// True for half a second after an arrow click, so further clicks in that window do nothing.
	/// </summary>
	bool delay;
	public AudioClip ButtonClickSound;
	public AudioClip SimpleButtonClickSound;
	public UnityEngine.UI.Text TotalCashText;
	AsyncOperation loading_obj;
	public UnityEngine.UI.Text LoadingText;
	public GameObject LoadingObjects;
	/// <summary>
	/// Only FreezeEscapeKeyy sets this and nothing in this class clears it, so escape stays ignored
	/// for the rest of the scene.
	/// </summary>
	public bool FreezeEscapeKey;
	public GameObject FadeOutImageObject;

	/// <summary>
	/// Index 0 is shown while the setting is off and index 1 while it is on, so each array needs at
	/// least two entries.
	/// </summary>
	public GameObject[] sound_obj;
	public GameObject[] music_obj;


	void Awake () {

		// Seeds defaults once, keyed on FIRST_TIME_1: sound on and two of each pickup. MUSIC is
		// not seeded, so it reads as 0 until toggled.
		if (PlayerPrefs.GetInt("FIRST_TIME_1", 0) == 0) {
				PlayerPrefs.SetInt ("FIRST_TIME_1", 1);
				PlayerPrefs.SetInt ("SOUND", 1);
				PlayerPrefs.SetInt ("BOOST_PICKUP_NUMBERS", 2);
				PlayerPrefs.SetInt ("SLOW_PICKUP_NUMBERS", 2);
		}



		
	}

	public void showAdmobInterstitial(){

		// CAN_SHOW_ADS at its default 0 allows ads; any other value suppresses this interstitial,
		// the banner and the video ad.
		if(PlayerPrefs.GetInt("CAN_SHOW_ADS",0)==0)
		{
			AdsManager.Instance.ShowInterstitial ();
		}

	}

	public void HideAdmobInterstitial(){

	}

	public void Admobbanner(){
		if (PlayerPrefs.GetInt ("CAN_SHOW_ADS", 0) == 0) {
			AdsManager.Instance.ShowBannerAtTop ();
		}
	}

	public void HideAdmobbanner(){
		AdsManager.Instance.HideBanner ();
	}

	void Start () {

		// Time scale and the pause flag both survive scene changes, so they are reset here before
		// the menu runs.
		Time.timeScale = 1;
		PlayerPrefs.SetInt ("IS_PAUSED", 0);
		
		DisableAll();
		ShowMainObjects();
		
		// Racer display setup runs only when the loaded scene is Store.
		if (Application.loadedLevelName == "Store")
		{
			DisableAllBikes();
			DisableAllBikesStats();
			ShowAcquiredBike();
		}

		CheckSoundSprite();

		Screen.sleepTimeout = SleepTimeout.NeverSleep;






		Admobbanner ();
		
	}

	public void FreezeEscapeKeyy (){
		FreezeEscapeKey = true;
	}

	public void EnableFadeOutImage(float Delay){
		// FadeOut runs after Delay seconds and only activates the fade image; nothing here turns
		// it back off.
		Invoke ("FadeOut", Delay);
	}

	void FadeOut() {
		FadeOutImageObject.SetActive (true);
	}

	
	void Update () {

		// Escape acts as back: the main panel with settings closed opens quit, quit returns to
		// main, and an open settings panel is closed and main is shown; the first matching branch
		// wins.
		if (!FreezeEscapeKey && Input.GetKeyDown("escape")) 
		{
			if (Main_Objects && MainObjects.activeSelf && !SettingObjects.activeSelf){ ShowQuitObjects(); }
			else if (Quit_Objects && QuitObjects.activeSelf){ ShowMainObjects(); }
			else if(SettingObjects.activeSelf){ SettingObjects_status(false); ShowMainObjects();}
		}
		
		
		if(TotalCashText)
		{
			// Re-read every frame, so cash spent in OnPurchaseButtonClick shows on the next frame.
			TotalCashText.text = "" + PlayerPrefs.GetInt("TOTAL_CASH", 0);
		}

		if(loading_obj!=null){
			if(!loading_obj.isDone){
				// Progress is a 0 to 1 fraction truncated to a whole percent, so 0.456 displays as
				// 45%.
				LoadingText.text=""+((int)(loading_obj.progress*100))+"%";
			}
			else{
				loading_obj=null;
			}
		}



	}

	public void shareBT(){
		SocialNetworks.ShareURL ("Real Dogs Racing", "https://play.google.com/store/apps/details?id=com.real.dogs.racing");
	}
	
	public void moreBT(){
	}

	public void RateUsBT(){
		print("Rate Us");
	}
	
	public void enable_upBgObjects(){
		upBgObjects.SetActive(true);
		PlayButtonClickSound();
	}
	public void disable_upBgObjects(){
		upBgObjects.SetActive(false);
		PlayButtonClickSound();
	}
	public void CheckSoundSprite(){
		
		// A stored value other than 0 or 1 leaves both icons as they are.
		if (PlayerPrefs.GetInt ("SOUND", 0) == 1) {
			sound_obj[0].SetActive(false);
			sound_obj[1].SetActive(true);
		} else if (PlayerPrefs.GetInt ("SOUND", 0) == 0) {
			
			sound_obj[0].SetActive(true);
			sound_obj[1].SetActive(false);
			
		}
		
		
		if (PlayerPrefs.GetInt ("MUSIC", 0) == 1) {

			music_obj[0].SetActive(false);
			music_obj[1].SetActive(true);
		} else if (PlayerPrefs.GetInt ("MUSIC", 0) == 0) {
			
			music_obj[0].SetActive(true);
			music_obj[1].SetActive(false);
		}
		
	}
	
	public void SettingObjects_status(bool status){
		if (SettingObjects) {
						SettingObjects.SetActive (status);
		} else {
			Debug.Log("Setting Object missing");
				}
	}
	
	public void PlayButtonClickSound()
	{
		if(PlayerPrefs.GetInt("SOUND",0)==1)
		{
			// Plays a one-off clip at the main camera's position at volume 0.6, and only while
			// SOUND is 1.
			AudioSource.PlayClipAtPoint(ButtonClickSound, Camera.main.transform.position, 0.6f);
		}
	}
	
	
	public void PlaySimpleButtonClickSound()
	{
		if(PlayerPrefs.GetInt("SOUND",0)==1)
		{
			AudioSource.PlayClipAtPoint(SimpleButtonClickSound, Camera.main.transform.position, 0.6f);
		}
	}
	
	public void DisableAllBikesStats()
	{
		
	}
	
	public void ShowBike1Stats()
	{
		
	}
	
	public void ShowBike2Stats()
	{
		
	}
	
	public void ShowBike3Stats()
	{
		
	}
	
	public void ShowBike4Stats()
	{
		
	}
	
	public void DisableAllBikeLockText()
	{
		// Racer 1 has no lock text; EnableBike1 and every owned racer use this to hide all three.
		Bike2LockText.SetActive(false);
		Bike3LockText.SetActive(false);
		Bike4LockText.SetActive(false);
	}
	
	public void ShowBike2LockText()
	{
		Bike2LockText.SetActive(true);
		Bike3LockText.SetActive(false);
		Bike4LockText.SetActive(false);
	}
	
	public void ShowBike3LockText()
	{
		Bike2LockText.SetActive(false);
		Bike3LockText.SetActive(true);
		Bike4LockText.SetActive(false);
	}
	
	public void ShowBike4LockText()
	{
		Bike2LockText.SetActive(false);
		Bike3LockText.SetActive(false);
		Bike4LockText.SetActive(true);
	}
	
	public void QuitApplication()
	{
		Application.Quit();
	}
	
	
	public void OnSoundButtonClick()
	{
		
		
		// Flips SOUND between 1 and 0 and swaps the icons to match; a stored value other than 0 or
		// 1 makes the click do nothing.
		if (PlayerPrefs.GetInt ("SOUND", 0) == 1) {
			PlayerPrefs.SetInt ("SOUND", 0);
			
			sound_obj[0].SetActive(true);
			sound_obj[1].SetActive(false);
		} else if (PlayerPrefs.GetInt ("SOUND", 0) == 0) {
			PlayerPrefs.SetInt ("SOUND", 1);
			
			sound_obj[0].SetActive(false);
			sound_obj[1].SetActive(true);
		}
		
		
		
	}
	
	public void OnMusicButtonClick()
	{
		
		
		if (PlayerPrefs.GetInt ("MUSIC", 0) == 1) {
			PlayerPrefs.SetInt ("MUSIC", 0);
			music_obj[0].SetActive(true);
			music_obj[1].SetActive(false);
		} else if (PlayerPrefs.GetInt ("MUSIC", 0) == 0) {
			PlayerPrefs.SetInt ("MUSIC", 1);
			music_obj[0].SetActive(false);
			music_obj[1].SetActive(true);
		}
		
		
	}





	public void LoadStore(float Delay){

		FreezeEscapeKeyy ();


		// Schedules LoadStore by name; with Delay 6 the horse and shoosh methods fire at 1 s and
		// 1.8 s, the interstitial at 5.5 s and the load at 6 s.
		Invoke ("LoadStore", Delay);

		Invoke ("play_horse_sound", Delay-5f);
		Invoke ("play_shoosh_sound", 1.8f);

		Invoke("showAdmobInterstitial", Delay-0.5f);
		
	}
	void play_horse_sound(){

	}
	void play_shoosh_sound(){

	}



	public void Next(){
		
		Invoke ("LoadLevelSelectionScene", 0.5f);
		
	}
	
	public void LoadLevelAsyn(string name){
		
		// Keeping the operation lets Update show progress; the loading overlay is switched on at
		// the same time.
		loading_obj = Application.LoadLevelAsync (name);
		LoadingObjects.active=true;
	}
	
	public void LoadLevelSelectionScene(){
		
		LoadLevelAsyn ("LevelSelection");
	}
	
	public void LoadMenu(){

		LoadLevelAsyn ("Menu");
		

	}
	
	public void LoadStore(){

		
		LoadLevelAsyn ("Store");
		
	}





	
	/// <summary>
	/// Hides only the three panels and clears their flags; the settings panel and upBgObjects keep
	/// their state.
	/// </summary>
	public void DisableAll()
	{
		Main_Objects = false;
		Shop_Objects = false;
		Quit_Objects = false;
		
		
		MainObjects.SetActive(false);
		ShopObjects.SetActive(false);
		QuitObjects.SetActive(false);
		
		
	}
	
	public void ShowMainObjects()
	{
		// Runs SMO through Invoke rather than inline, so the panel switch happens after this call
		// returns; ShowMainObjectsWithDelay does the same after half a second.
		Invoke("SMO", 0.0f);
	}
	public void ShowMainObjectsWithDelay()
	{
		Invoke("SMO", 0.5f);
	}
	public void SMO()
	{
		Main_Objects = true;
		Shop_Objects = false;
		Quit_Objects = false;
		
		MainObjects.SetActive(true);
		ShopObjects.SetActive(false);
		QuitObjects.SetActive(false);
	}
	
	public void ShowShop()
	{
		Invoke("Sp", 0.5f);
	}
	void Sp()
	{
		Main_Objects = false;
		Shop_Objects = true;
		Quit_Objects = false;
		
		MainObjects.SetActive(false);
		ShopObjects.SetActive(true);
		QuitObjects.SetActive(false);
	}
	
	void ShowQuitObjects()
	{
		Main_Objects = false;
		Shop_Objects = false;
		Quit_Objects = true;
		
		MainObjects.SetActive(false);
		ShopObjects.SetActive(false);
		QuitObjects.SetActive(true);
	}

	void show_ad(){
		if(PlayerPrefs.GetInt("CAN_SHOW_ADS",0)==0)
		{
			AdsManager.Instance.ShowUnityAdd();
		}
	}

	public void OnPurchaseButtonClick()
	{
		// Prices are 15000, 50000 and 100000 for racers 2 to 4: with 20000 cash, buying racer 2
		// leaves 5000, writes 1 to IS_BIKE2_LOCKED and re-runs EnableBike2, which now selects it.
		// Short of cash, the notice is switched off then on so its activation replays even if it
		// was already showing.
		switch(CurrentActiveBike)
		{
		case 0: print("Error"); break;
		case 1: print("Error"); break;
			
		case 2: if(PlayerPrefs.GetInt("TOTAL_CASH", 0) >= 15000)
			{ PlayerPrefs.SetInt("TOTAL_CASH", PlayerPrefs.GetInt("TOTAL_CASH", 0) - 15000); PlayerPrefs.SetInt ("IS_BIKE2_LOCKED", 1); EnableBike2(); } else 
			{ InsuffTextObj.SetActive(false); InsuffTextObj.SetActive(true); } break;
			
		case 3: if(PlayerPrefs.GetInt("TOTAL_CASH", 0) >= 50000)
			{ PlayerPrefs.SetInt("TOTAL_CASH", PlayerPrefs.GetInt("TOTAL_CASH", 0) - 50000); PlayerPrefs.SetInt ("IS_BIKE3_LOCKED", 1); EnableBike3(); } else 
			{ InsuffTextObj.SetActive(false); InsuffTextObj.SetActive(true); } break;
			
		case 4: if(PlayerPrefs.GetInt("TOTAL_CASH", 0) >= 100000)
			{ PlayerPrefs.SetInt("TOTAL_CASH", PlayerPrefs.GetInt("TOTAL_CASH", 0) - 100000); PlayerPrefs.SetInt ("IS_BIKE4_LOCKED", 1); EnableBike4(); } else 
			{ InsuffTextObj.SetActive(false); InsuffTextObj.SetActive(true); } break;
			
		}
	}
	
	public void DisableAllBikes()
	{
		
	}
	
	public void ShowAcquiredBike()
	{
		// Both 0, the default, and 1 show racer 1; a value outside 0 to 6 leaves CurrentActiveBike
		// and the buttons unchanged.
		switch(PlayerPrefs.GetInt("OPPONENT_CAR", 0))
		{
		case 0: EnableBike1(); break;
		case 1: EnableBike1(); break;
		case 2: EnableBike2(); break;
		case 3: EnableBike3(); break;
		case 4: EnableBike4(); break;
		case 5: EnableBike5(); break;
		case 6: EnableBike6(); break;
		}
	}

	void FalseDelay()
	{
		delay = false;
	}
	
	public void OnRightNavigatonButtonClicked()
	{
		if(!delay)
		{
			
			delay = true;
			Invoke("FalseDelay", 0.5f);
			
			// Steps forward through racers 1 to 4, wrapping from 4 to 1; while racer 5 or 6 is on
			// show no switch happens, though the effect below still spawns.
			switch(CurrentActiveBike)
			{
			case 1: EnableBike2(); break;
			case 2: EnableBike3(); break;
			case 3: EnableBike4(); break;
			case 4: EnableBike1(); break;
			}
			
			// Integer Random.Range excludes its upper bound, so this picks one of the six effects,
			// spawned at the cube's position with no rotation.
			switch(Random.Range(1, 7))
			{
			case 1: Instantiate(BikeSwitchEffect1, BikeSwitchEffectCube.transform.position, Quaternion.identity); break;
			case 2: Instantiate(BikeSwitchEffect2, BikeSwitchEffectCube.transform.position, Quaternion.identity); break;
			case 3: Instantiate(BikeSwitchEffect3, BikeSwitchEffectCube.transform.position, Quaternion.identity); break;
			case 4: Instantiate(BikeSwitchEffect4, BikeSwitchEffectCube.transform.position, Quaternion.identity); break;
			case 5: Instantiate(BikeSwitchEffect5, BikeSwitchEffectCube.transform.position, Quaternion.identity); break;
			case 6: Instantiate(BikeSwitchEffect6, BikeSwitchEffectCube.transform.position, Quaternion.identity); break;
			}
		}
	}
	
	public void OnLeftNavigatonButtonClicked()
	{
		if(!delay)
		{
			
			delay = true;
			Invoke("FalseDelay", 0.5f);
			
			switch(CurrentActiveBike)
			{
			case 1: EnableBike4(); break;
			case 2: EnableBike1(); break;
			case 3: EnableBike2(); break;
			case 4: EnableBike3(); break;
			}
			
			switch(Random.Range(1, 7))
			{
			case 1: Instantiate(BikeSwitchEffect1, BikeSwitchEffectCube.transform.position, Quaternion.identity); break;
			case 2: Instantiate(BikeSwitchEffect2, BikeSwitchEffectCube.transform.position, Quaternion.identity); break;
			case 3: Instantiate(BikeSwitchEffect3, BikeSwitchEffectCube.transform.position, Quaternion.identity); break;
			case 4: Instantiate(BikeSwitchEffect4, BikeSwitchEffectCube.transform.position, Quaternion.identity); break;
			case 5: Instantiate(BikeSwitchEffect5, BikeSwitchEffectCube.transform.position, Quaternion.identity); break;
			case 6: Instantiate(BikeSwitchEffect6, BikeSwitchEffectCube.transform.position, Quaternion.identity); break;
			}
		}
	}
	
	
	public void EnableBike1()
	{
		CurrentActiveBike = 1;
		
		ShowBike1Stats();	
		
		DisableAllBikeLockText();
		
		// Racer 1 needs no purchase, so it is always stored as the selection.
		PlayerPrefs.SetInt("OPPONENT_CAR", 1);
		
		NextButton.SetActive(true);
		PurchaseButton.SetActive(false);
	}
	
	public void EnableBike2()
	{
		CurrentActiveBike = 2;
		
		ShowBike2Stats();	
		
		// Only an owned racer is written to OPPONENT_CAR, so browsing onto a locked racer keeps
		// the last owned one selected.
		if(PlayerPrefs.GetInt("IS_BIKE2_LOCKED", 0) == 0)
		{
			ShowBike2LockText();
			NextButton.SetActive(false);
			PurchaseButton.SetActive(true);
		}
		else if(PlayerPrefs.GetInt("IS_BIKE2_LOCKED", 0) == 1)
		{
			DisableAllBikeLockText();
			PlayerPrefs.SetInt("OPPONENT_CAR", 2);
			NextButton.SetActive(true);
			PurchaseButton.SetActive(false);
		}
	}
	
	public void EnableBike3()
	{
		CurrentActiveBike = 3;
		
		ShowBike3Stats();	
		
		if(PlayerPrefs.GetInt("IS_BIKE3_LOCKED", 0) == 0)
		{
			ShowBike3LockText();
			NextButton.SetActive(false);
			PurchaseButton.SetActive(true);
		}
		else if(PlayerPrefs.GetInt("IS_BIKE3_LOCKED", 0) == 1)
		{
			DisableAllBikeLockText();
			PlayerPrefs.SetInt("OPPONENT_CAR", 3);
			NextButton.SetActive(true);
			PurchaseButton.SetActive(false);
		}
	}
	
	public void EnableBike4()
	{
		CurrentActiveBike = 4;
		
		ShowBike4Stats();	
		
		if(PlayerPrefs.GetInt("IS_BIKE4_LOCKED", 0) == 0)
		{
			ShowBike4LockText();
			NextButton.SetActive(false);
			PurchaseButton.SetActive(true);
		}
		else if(PlayerPrefs.GetInt("IS_BIKE4_LOCKED", 0) == 1)
		{
			DisableAllBikeLockText();
			PlayerPrefs.SetInt("OPPONENT_CAR", 4);
			NextButton.SetActive(true);
			PurchaseButton.SetActive(false);
		}
	}

	public void EnableBike5()
	{
		CurrentActiveBike = 5;
		
		// Stats for racer 5 also come from racer 4's method.
		ShowBike4Stats();	
		
		// Racers 5 and 6 have their own ownership flags, as the store writes them, and reuse racer
		// 4's lock text.
		if(PlayerPrefs.GetInt("IS_BIKE5_LOCKED", 0) == 0)
		{
			ShowBike4LockText();
			NextButton.SetActive(false);
			PurchaseButton.SetActive(true);
		}
		else if(PlayerPrefs.GetInt("IS_BIKE5_LOCKED", 0) == 1)
		{
			DisableAllBikeLockText();
			PlayerPrefs.SetInt("OPPONENT_CAR", 5);
			NextButton.SetActive(true);
			PurchaseButton.SetActive(false);
		}
	}

	public void EnableBike6()
	{
		CurrentActiveBike = 6;
		
		ShowBike4Stats();	
		
		if(PlayerPrefs.GetInt("IS_BIKE6_LOCKED", 0) == 0)
		{
			ShowBike4LockText();
			NextButton.SetActive(false);
			PurchaseButton.SetActive(true);
		}
		else if(PlayerPrefs.GetInt("IS_BIKE6_LOCKED", 0) == 1)
		{
			DisableAllBikeLockText();
			PlayerPrefs.SetInt("OPPONENT_CAR", 6);
			NextButton.SetActive(true);
			PurchaseButton.SetActive(false);
		}
	}
	
}
