/*
 * Tracks damage to the player car and applies pickups, all from OnCollisionEnter. Hurdle, barrel
 * and opponent hits can add one to CarHitValue, up to MaxCarHitValue, and take a 1/MaxCarHitValue
 * step off the health bar image. When hits reach the maximum, a crash sequence that runs once per
 * life turns on the crash camera, stores "Destroyed" as the failure reason and later asks the game
 * manager to show revive objects. Update reads the same hit count every frame to set the
 * low-health flag and alarm sounds, and OnRevive resets the count, the bar and the car's
 * placement. Cash, pickup counts and the sound setting are shared through PlayerPrefs.
 */
using UnityEngine;
using System.Diagnostics;
using Debug = UnityEngine.Debug;
using UnityEngine.UI;

public class CollisionDetectorCS : MonoBehaviour {

	/// <summary>
	/// Number of hits taken. Remaining health is MaxCarHitValue minus this value, and the damage
	/// branches stop increasing it at the maximum.
	/// </summary>
	public int CarHitValue;
	/// <summary>
	/// Hits that destroy the car. It also sets the health bar step: 10 gives 0.1 of fill per hit,
	/// so ten hits empty the bar.
	/// </summary>
	public int MaxCarHitValue = 10;
	Vector3 CrashRotation1 = new Vector3 (0.0f, 10.0f, 0.0f);
	Vector3 CrashRotation2 = new Vector3 (0.0f, -10.0f, 0.0f);
	public hoMove ParentMover;
	public ObjectFollowCS ParentFollower;
	public GameObject CrashCamera;
	/// <summary>
	/// While true, Update adds yaw torque every frame in the direction chosen by Temp.
	/// </summary>
	bool LerpCar;
	/// <summary>
	/// Selects the torque in Update: 1 gives +100 and 4 gives +120, while 2 gives -100 and 3 gives
	/// -120.
	/// </summary>
	int Temp;
	public Game_Manager_CS GMCS;
	public PlayerCarAI_CS PCAI;
	/// <summary>
	/// Local position and rotation recorded in Start. OnRevive puts the car back relative to these,
	/// so Start must run before any revive.
	/// </summary>
	Vector3 OrignalPosition;
	Vector3 OrignalRotation;
	public Image HealthBarImg;
	public Transform MainCamera;
	public GameObject LowHealthBeepAudio;
	public GameObject LowHealthAudio;
	public GameObject CarSkidMarks;
	public AudioClip FirstHitSound;
	public AudioClip BarrelHitSound;
	public AudioClip CarSkidSound;
	public GameObject CashPickupSound;
	public GameObject HealthPickupSound;
	public GameObject FuelPickupSound;
	public GameObject FuelPickupSound2;
	public GameObject HealthPickupSound2;
	public GameObject BoostPickupSound;
	public GameObject MotionPickupSound;
	public GameObject RevivePickupSound;
	public GameObject BoostPlus1Obj;
	public GameObject MotionPlus1Obj;
	public GameObject CarHitEffect;
	public GameObject CarHitEffect2;

	
	public PlayerFuelManagerCS PFMCS;
	string Status = "no value";
	


	
	
	/// <summary>
	/// Set when the crash sequence starts, so it runs once per life even if more hits arrive.
	/// OnRevive clears it.
	/// </summary>
	bool once;
	
	public ShakerCS SCS;
	

	public MainCamAnimationPlayerCS MCAPCS;

	/// <summary>
	/// Debounce flag: further hurdle contacts are ignored until StopWaitForHurdle clears it 0.05
	/// seconds after a counted hurdle hit.
	/// </summary>
	bool WaitForNextHurdle;
	// Use this for initialization
	void  Start () {
		CrashCamera.SetActive (false);
		CarSkidMarks.SetActive (false);

		OrignalPosition = this.transform.localPosition;
		OrignalRotation = this.transform.localEulerAngles;


		MotionPlus1Obj.SetActive (false);
		BoostPlus1Obj.SetActive (false);

	}

	void StopWaitForHurdle()
	{
		WaitForNextHurdle = false;
	}
	// Update is called once per frame
	void Update () {

		// Recomputes the low-health state each frame from the number of hits left. Exactly one
		// left sets LOW_HEALTH to 1 and turns both alarms on; any other count sets it to 0. Sounds
		// are switched only while SOUND is 1, so with sound off they keep their last state.
		if (CarHitValue >= MaxCarHitValue) {
			// At or past the maximum only the beep is stopped, and LowHealthAudio is left as it
			// was.
			PlayerPrefs.SetInt ("LOW_HEALTH", 0);
			if (PlayerPrefs.GetInt("SOUND", 0) == 1 ){
				LowHealthBeepAudio.SetActive (false);
			}
		} else if (MaxCarHitValue - CarHitValue == 1) {
			PlayerPrefs.SetInt ("LOW_HEALTH", 1);
			if (PlayerPrefs.GetInt("SOUND", 0) == 1 ){
				LowHealthAudio.SetActive (true);	
				LowHealthBeepAudio.SetActive (true);
			}
		} else if (MaxCarHitValue - CarHitValue == 2 )  {
			PlayerPrefs.SetInt ("LOW_HEALTH", 0);
			if (PlayerPrefs.GetInt("SOUND", 0) == 1 ){
				LowHealthAudio.SetActive (false);	
				LowHealthBeepAudio.SetActive (false);
			}
		} else if (MaxCarHitValue - CarHitValue == 3 )  {
			PlayerPrefs.SetInt ("LOW_HEALTH", 0);
			if (PlayerPrefs.GetInt("SOUND", 0) == 1 ){
				LowHealthAudio.SetActive (false);	
				LowHealthBeepAudio.SetActive (false);
			}
		} else if (MaxCarHitValue - CarHitValue == 4 )  {
			PlayerPrefs.SetInt ("LOW_HEALTH", 0);
			if (PlayerPrefs.GetInt("SOUND", 0) == 1 ){
				LowHealthAudio.SetActive (false);	
				LowHealthBeepAudio.SetActive (false);
			}
		} else if (MaxCarHitValue - CarHitValue >= 5 )  {
			PlayerPrefs.SetInt ("LOW_HEALTH", 0);
			if (PlayerPrefs.GetInt("SOUND", 0) == 1 ){
				LowHealthAudio.SetActive (false);	
				LowHealthBeepAudio.SetActive (false);
			}
		} 

	
	// Torque accumulates every frame while LerpCar holds, so the spin keeps building until the
	// flag is cleared.
	if(LerpCar)
	{
			if(Temp == 1)
			{

				GetComponent<Rigidbody>().AddTorque(0.0f, 100.0f, 0.0f);
			}
			else if(Temp == 2)
			{
				GetComponent<Rigidbody>().AddTorque(0.0f, -100.0f, 0.0f);
			}
			else if(Temp == 3)
			{
				GetComponent<Rigidbody>().AddTorque(0.0f, -120.0f, 0.0f);
			}
			else if(Temp == 4)
			{
				GetComponent<Rigidbody>().AddTorque(0.0f, 120.0f, 0.0f);
			}
	}
	

	}

	/// <summary>
	/// Each Disable method switches a pickup sound object off again. Each is scheduled with Invoke
	/// right after the matching pickup turns that object on.
	/// </summary>
	void DisableFuelPickup()
	{
		FuelPickupSound.active = false;
	}
	void DisableFuelPickup2()
	{
		FuelPickupSound2.active = false;
	}
	void DisableCashPickup()
	{
		CashPickupSound.active = false;
	}
	void DisableHealthPickup()
	{
		HealthPickupSound.active = false;
	}
	void DisableHealthPickup2()
	{
		HealthPickupSound2.active = false;
	}
	void DisableBoostPickup()
	{
		BoostPickupSound.active = false;
	}
	void DisableMotionPickup()
	{
		MotionPickupSound.active = false;
	}
	void DisableRevivePickup()
	{
		RevivePickupSound.active = false;
	}

	/// <summary>
	/// Runs two seconds after a slow-motion pickup. It adds one to the stored count and resets
	/// SLOW_AUDIO_ONCE to 0.
	/// </summary>
	void IncreaseSlowMotionPickup()
	{
		PlayerPrefs.SetInt("SLOW_PICKUP_NUMBERS", PlayerPrefs.GetInt("SLOW_PICKUP_NUMBERS", 0) + 1);
		PlayerPrefs.SetInt("SLOW_AUDIO_ONCE", 0);
	}

	/// <summary>
	/// Same as above for boost pickups, using BOOST_PICKUP_NUMBERS and BOOST_AUDIO_ONCE.
	/// </summary>
	void IncreaseBoostPickup()
	{
		PlayerPrefs.SetInt("BOOST_PICKUP_NUMBERS", PlayerPrefs.GetInt("BOOST_PICKUP_NUMBERS", 0) + 1);
		PlayerPrefs.SetInt("BOOST_AUDIO_ONCE", 0);
	}

	
	void OnCollisionStay (Collision obj) {
		
		if(obj.collider.gameObject.tag == "Opponent") {

			if(Time.timeScale != 0.0f) {
				if(PlayerPrefs.GetInt ("Playing_Start_Up_Animation", 0) == 0) {
					ContactPoint contact = obj.contacts[0];
					Quaternion rot = Quaternion.FromToRotation(Vector3.up, contact.normal);
					Vector3 pos = contact.point;
				}
			}

		}
		
	}

	/// <summary>
	/// Plays a hit clip through PlayClipAt only when SOUND is 1 and a clip is given.
	/// </summary>
	void play_hit_sound(AudioClip ac)
	{
				if (PlayerPrefs.GetInt("SOUND", 0) == 1){
						if (ac) {
								PlayClipAt (ac, MainCamera.position, 1.0f);
						}
				}

	}


	/// <summary>
	/// The hurdle and barrel checks are independent ifs. The opponent check heads an else-if chain,
	/// so pickups are only examined when the hit object's root is not tagged Opponent.
	/// </summary>
	void OnCollisionEnter (Collision obj) {
	

		if(obj.collider.gameObject.tag == "Hurdle" || obj.collider.gameObject.tag == "HurdleFrame") {

			// Hurdle hits that arrive while the debounce flag is set are ignored entirely,
			// including their sound and shake.
			if (!WaitForNextHurdle)
			{		

				if(obj.collider.gameObject.tag == "Hurdle") {

					// A Hurdle collider passes the hit to the RodForceApplier on its parent. A
					// HurdleFrame calls the manager on itself.
					obj.collider.gameObject.transform.parent.gameObject.GetComponent<RodForceApplier>().AddForceToHurdleRods();

				}
				else if(obj.collider.gameObject.tag == "HurdleFrame")
				{

					obj.collider.gameObject.GetComponent<HurdleFrameTransformManager>().rePosition();
				}



			WaitForNextHurdle = true;
			Invoke ("StopWaitForHurdle", 0.05f);
			


			
			// Damage applies only when MOTION_BLUR is 0 and this is not the tutorial level, but
			// the sound, shake and animation below play either way.
			if(PlayerPrefs.GetInt ("MOTION_BLUR", 0) == 0 && Application.loadedLevelName != "Level_Tutorial" ) {
				// CarHitValue stops at MaxCarHitValue, as in the Opponent branch.
				if(CarHitValue < MaxCarHitValue) {
					CarHitValue++;
				}
				HealthBarImg.fillAmount -= (1.0f/MaxCarHitValue) * 1.0f;
				
			}
			
			if(FirstHitSound)
				play_hit_sound(FirstHitSound);
			SCS.shake = 0.6f;
			MCAPCS.PlayHurdleHitAnimationAnim();
			// Starts the crash only once per life and not while the revive screen is up. It turns
			// on the crash camera, plays the skid sound, records the failure reason and schedules
			// StopRigidBody five seconds later.
			if (CarHitValue >= MaxCarHitValue && GMCS.Revive_Screen == false && !once ) {
				once = true;
				CrashCamera.SetActive (true);


				if (PlayerPrefs.GetInt("SOUND", 0) == 1 ){
					if(CarSkidSound)
						PlayClipAt(CarSkidSound, MainCamera.position, 0.5f );
				}
				
				PlayerPrefs.SetString ("LEVEL_FAILED_REASON", "Destroyed");
				Invoke ("StopRigidBody", 5.0f);
				
			}

			}
		}

		// Barrels always cost a hit, with no MOTION_BLUR or tutorial check.
		if(obj.collider.gameObject.tag == "barrel") {
				if(CarHitValue < MaxCarHitValue) {
					CarHitValue++;
				}
				HealthBarImg.fillAmount -= (1.0f/MaxCarHitValue) * 1.0f;
				SCS.shake = 0.6f;
		
				if(BarrelHitSound)
				play_hit_sound(BarrelHitSound);
				MCAPCS.PlayHurdleHitAnimationAnim();
				
				// Sends inst_prefab to every script under the barrel's root. Receivers are
				// optional, so a root without one raises no error.
				obj.collider.gameObject.transform.root.BroadcastMessage ("inst_prefab",SendMessageOptions.DontRequireReceiver);
			
			if (CarHitValue >= MaxCarHitValue && GMCS.Revive_Screen == false && !once ) {
				once = true;
				CrashCamera.SetActive (true);
				
				
				if (PlayerPrefs.GetInt("SOUND", 0) == 1 ){
					if(CarSkidSound)
						PlayClipAt(CarSkidSound, MainCamera.position, 0.5f );
				}
				

				PlayerPrefs.SetString ("LEVEL_FAILED_REASON", "Destroyed");
				Invoke ("StopRigidBody", 5.0f);
				
			}

			
		}

		
		// The root's tag is tested, so a hit on any child collider of an opponent counts.
		if(obj.collider.gameObject.transform.root.tag == "Opponent") {
			
			if(PlayerPrefs.GetInt ("MOTION_BLUR", 0) == 0 && Application.loadedLevelName != "Level_Tutorial" ) {
				if(CarHitValue < MaxCarHitValue) {
					CarHitValue++;
				}
				
				HealthBarImg.fillAmount -= (1.0f/MaxCarHitValue) * 1.0f;
				  
			}

			SCS.shake = 0.6f;
			
			
			MCAPCS.PlayHurdleHitAnimationAnim();


			if (CarHitValue >= MaxCarHitValue && GMCS.Revive_Screen == false && !once ) {
				once = true;
				print("crash now");
				CrashCamera.SetActive (true);

				if (PlayerPrefs.GetInt("SOUND", 0) == 1 ){
					if(CarSkidSound)
						PlayClipAt(CarSkidSound, MainCamera.position, 0.2f );


				}
			
				// The first child of the opponent's root gets OnPlayerHit on a crash and on any
				// hit that leaves the car alive. When hits are already at the maximum but no crash
				// starts, it gets no message.
				obj.collider.gameObject.transform.root.GetChild(0).SendMessage("OnPlayerHit",SendMessageOptions.DontRequireReceiver);

				PlayerPrefs.SetString ("LEVEL_FAILED_REASON", "Destroyed");
					Invoke ("StopRigidBody", 5.0f);
				
			} else if (CarHitValue < MaxCarHitValue){
				obj.collider.gameObject.transform.root.GetChild(0).SendMessage("OnPlayerHit",SendMessageOptions.DontRequireReceiver);
			}



			
		} else if (obj.collider.gameObject.tag == "FuelPickUp") {
			
			Destroy (obj.collider.gameObject , 0.01f);
			
			PFMCS.REFILL = true;

			// With SOUND at 1, two sound objects are turned on and are switched off again 1.2 and
			// 1.6 seconds later.
			if (PlayerPrefs.GetInt("SOUND", 0) == 1 ){
				FuelPickupSound.active = true;
				Invoke ("DisableFuelPickup", 1.2f);
			}

			if (PlayerPrefs.GetInt("SOUND", 0) == 1 ){
				FuelPickupSound2.active = true;
				Invoke ("DisableFuelPickup2", 1.6f);
			}
			

			
		} else if (obj.collider.gameObject.tag == "CashPickUp") {

			// Adds 10 to CURRENT_CASH. The coin then rises at speed 2 through its Translate
			// component for one second before it is destroyed.
			PlayerPrefs.SetInt("CURRENT_CASH", PlayerPrefs.GetInt("CURRENT_CASH", 0) + 10);
			
			obj.collider.gameObject.GetComponent<Translate>().TranslationSpeedY = 2.0f;
			Destroy (obj.collider.gameObject, 1.0f);

			
			if (PlayerPrefs.GetInt("SOUND", 0) == 1 ){
				CashPickupSound.active = true;
				Invoke ("DisableCashPickup", 0.12f);
			}

			
		} else if (obj.collider.gameObject.tag == "HealthPickUp") {

			Destroy (obj.collider.gameObject, 0.01f);

			if (PlayerPrefs.GetInt("SOUND", 0) == 1 ){
				HealthPickupSound.active = true;
				Invoke ("DisableHealthPickup", 1.66f);
			}

			if (PlayerPrefs.GetInt("SOUND", 0) == 1 ){
				HealthPickupSound2.active = true;
				Invoke ("DisableHealthPickup2", 1.6f);
			}

			// Gives back one health step, or fills the bar when less than a step is missing. With
			// MaxCarHitValue 10, fill 0.75 is below 0.9, so it becomes 0.85 and one hit is
			// removed. Fill 0.95 is not below 0.9, so it becomes 1.0 and hits reset to 0.
			if (HealthBarImg.fillAmount < (1.0 - ((1.0f/MaxCarHitValue) * 1.0f))) {
				HealthBarImg.fillAmount += (1.0f/MaxCarHitValue) * 1.0f;
				CarHitValue--;
			} else if(HealthBarImg.fillAmount >= (1.0 - ((1.0f/MaxCarHitValue) * 1.0f))) {
				
				HealthBarImg.fillAmount = 1.0f;
				CarHitValue = 0;
			}
			
		} else if (obj.collider.gameObject.tag == "BoostPickUp") {

			Destroy (obj.collider.gameObject, 0.01f);
			// Shows the +1 marker now, but the stored boost count only rises when
			// IncreaseBoostPickup runs two seconds later.
			BoostPlus1Obj.SetActive(true);
			Invoke ("IncreaseBoostPickup", 2.0f);

			if (PlayerPrefs.GetInt("SOUND", 0) == 1 ){
				BoostPickupSound.active = true;
				Invoke ("DisableBoostPickup", 2.0f);
			}
			
		} else if (obj.collider.gameObject.tag == "MotionPickUp") {

			Destroy (obj.collider.gameObject, 0.01f);
			MotionPlus1Obj.SetActive(true);
			Invoke ("IncreaseSlowMotionPickup", 2.0f);

			if (PlayerPrefs.GetInt("SOUND", 0) == 1 ){
				MotionPickupSound.active = true;
				Invoke ("DisableMotionPickup", 2.0f);
			}
			
		} else if (obj.collider.gameObject.tag == "RevivePickUp") {

			Destroy (obj.collider.gameObject,0.01f);
			
			// Revive pickups are counted at once, without a delay.
			PlayerPrefs.SetInt ("REVIVE_PICKUP_NUMBERS", PlayerPrefs.GetInt ("REVIVE_PICKUP_NUMBERS", 0) + 1);

			if (PlayerPrefs.GetInt("SOUND", 0) == 1 ){
				RevivePickupSound.active = true;
				Invoke ("DisableRevivePickup", 2.0f);
			}


		}
		


		
	}	
	
	
	/// <summary>
	/// Plays a clip on a temporary GameObject whose AudioSource is fully 2D (spatialBlend 0), so
	/// pos does not change how loud it sounds. Pitch is raised to 1.1, and the object is destroyed
	/// 0.1 seconds after the clip's length, which is longer than the sped-up playback lasts.
	/// </summary>
	AudioSource PlayClipAt(AudioClip clip, Vector3 pos,float vol){
		GameObject tempGO = new GameObject("TempAudio"); // create the temp object
		tempGO.transform.position = pos; // set its position
		AudioSource aSource = tempGO.AddComponent<AudioSource>(); // add an audio source
		aSource.clip = clip; // define the clip
		aSource.pitch = 1.1f;
		aSource.volume = vol;
		aSource.rolloffMode = AudioRolloffMode.Linear;
		aSource.spatialBlend = 0.0f;
		aSource.spread = 0.0f;
		aSource.maxDistance = 15000.0f;
		aSource.Play(); // start the sound
		if(tempGO)
			Destroy(tempGO, clip.length + 0.1f); // destroy object after clip duration
		return aSource; // return the AudioSource reference
	}
	
	void LerpFalse()
	{
		LerpCar = false;
	}
	
	
	/// <summary>
	/// Runs five seconds after a crash starts and asks the game manager to show the revive objects.
	/// </summary>
	void StopRigidBody () {

		
		GMCS.ShowReviveObjects ();
		
	}
	
	public void DisableCrashCamera (){
		CrashCamera.SetActive (false);
	}


	void OnGUIs () {
		
		GUI.Label(new Rect( Screen.width*0.25f,  Screen.height *0.2f  , 200, 40 ),"CDCS :" + Status );
	}
	
	
	
	/// <summary>
	/// Clears the crash guard, refills health, resets the hits and the failure reason, sets the
	/// rigidbody kinematic, re-enables the follower and hides the crash camera after 0.1 seconds.
	/// </summary>
	public void OnRevive () {

		Status = "CD OnRevive";
		once = false;
		ParentFollower.enabled = true;
		GetComponent<Rigidbody>().isKinematic = true;
		HealthBarImg.fillAmount = 1.0f;
		Invoke ("DisableCrashCamera", 0.1f);
		PlayerPrefs.SetString ("LEVEL_FAILED_REASON", "No Reason");
		CarHitValue = 0;
		
		CarSkidMarks.SetActive (false);

		// Puts the car back in its lane from PCAI.CarLane. A value of -1 places it 4.7 units left
		// of the recorded position, 0 places it on that position, and 1 places it 4.7 units right.
		// Any other value leaves the position unchanged.
		if (PCAI.CarLane == -1) {
			transform.localPosition = OrignalPosition + new Vector3(-4.7f, 0.0f, 0.0f);
			
		} else if (PCAI.CarLane == 0) {

			transform.localPosition = OrignalPosition + new Vector3(0.0f, 0.0f, 0.0f);
			
		} else if (PCAI.CarLane == 1) {

			transform.localPosition = OrignalPosition + new Vector3(4.7f, 0.0f, 0.0f);
			
		}

		transform.localEulerAngles = OrignalRotation;
	}
}
