/*
 * Spawns cash, fuel, health and revive pickups at waypoints along a path, and keeps one of six
 * hurdle objects active. Start lays out the first lap's cash and health and picks a hurdle. Update
 * watches LCMCS.CurrentLap and PlayerhoMove.currentPoint; at most once for each lap number from 1
 * to 21, it lays out the next batch of items when the player reaches point 95. Each Place method
 * rolls a lane for each group of points and calls an Instantiate helper. That helper turns a
 * 1-based point range into a child index of PathParent and spawns the prefab above that waypoint,
 * shifted sideways for the side lanes. ChooseRandomHurdle and changeHurdle share only the active
 * state of the six hurdle objects.
 */
using UnityEngine;

public class PickUpsAndHurdleManagerEndless : MonoBehaviour {

	/// <summary>
	/// Its children, in order, are the waypoints that point numbers refer to: point n is child n-1.
	/// The highest point used here is 96, so it needs at least 96 children.
	/// </summary>
	public GameObject PathParent;
	/// <summary>
	/// Update compares its currentPoint with 95 to decide when to lay out the next lap's items.
	/// </summary>
	public hoMove PlayerhoMove;
	/// <summary>
	/// Prefabs cloned by the Instantiate helpers; every spawn creates a new copy at the chosen
	/// waypoint.
	/// </summary>
	public GameObject FuelPackk;
	public GameObject HealthPackk;
	public GameObject CashPack;
	public GameObject RevivePack;
	/// <summary>
	/// Its CurrentLap decides which once-guarded block in Update may fire.
	/// </summary>
	public LapCountManagerCS LCMCS;

	/// <summary>
	/// Six alternative hurdles: ChooseRandomHurdle leaves exactly one active, and changeHurdle
	/// swaps the active one for a different one.
	/// </summary>
	public GameObject Hurdle1;
	public GameObject Hurdle2;
	public GameObject Hurdle3;
	public GameObject Hurdle4;
	public GameObject Hurdle5;
	public GameObject Hurdle6;

	/// <summary>
	/// One latch per lap number, 1 to 21; once a latch is set, its block in Update does not run
	/// again, because this class never resets it. Without the latches, a block would fire on every
	/// frame while currentPoint stays at 95 or above.
	/// </summary>
	bool once1, once2, once3, once4, once5, once6, once7, once8, once9, once10;
	bool once11, once12, once13, once14, once15, once16, once17, once18, once19, once20, once21;


	// Use this for initialization
	void Start () {
		//Place First Cash and Second Health
		PlaceLap1Cashh();
		// First-lap health goes at point 84 or 85; fuel and revive packs first appear when the lap
		// 1 block in Update fires.
		PlaceLap1Healthh();

		// Leaves exactly one hurdle active at start; changeHurdle does nothing when none is
		// active.
		ChooseRandomHurdle();
	}
	// Update is called once per frame
	void Update () {
		// Each block fires on the first frame where the lap matches and the player has reached
		// point 95. It spawns another set of cash plus one fuel/health/revive set. The sets cycle
		// through the Lap2, Lap3 and Lap4 methods: lap n uses Lap2 when (n-1) mod 3 is 0, Lap3
		// when it is 1, and Lap4 when it is 2. For example, lap 7 gives 6 mod 3 = 0, so Lap2: fuel
		// at 3-5, health at 6-7 and 75-76, revive at 39-42.
		if (LCMCS.CurrentLap == 1 && PlayerhoMove.currentPoint >= 95 && !once1) // lap 2 ka randum fuel and lap 2 ka random health
		{
			// The latch is set before placing, so the next frame cannot run this block again.
			once1 = true;
			// Cash uses the same five point groups every time, and new copies are spawned on each
			// call; this class never destroys earlier ones.
			PlaceLap1Cashh();
			// random places me fuel lga do second lap ka
			PlaceLap2Fuell();
			PlaceLap2Healthh();
			PlaceLap2Revivee();
		}

		// Lap 2 uses the Lap3 set: fuel at 30-32 and 80-82, health at 56-57 and 84-85, revive at
		// 6-8.
		if (LCMCS.CurrentLap == 2 && PlayerhoMove.currentPoint >= 95 && !once2) // lap 3 ka randum fuel and lap 3 ka random health
		{
			once2 = true;
			PlaceLap1Cashh();
			// random places me fuel lga do third lap ka
			PlaceLap3Fuell();
			PlaceLap3Healthh();
			PlaceLap3Revivee();
		}
		// Lap 3 uses the Lap4 set: fuel at 3-5 and 58-60, health at 6-7 and 75-76, revive at
		// 39-42.
		if (LCMCS.CurrentLap == 3 && PlayerhoMove.currentPoint >= 95 && !once3) // lap 4 ka randum fuel and lap 4 ka random health
		{
			once3 = true;
			PlaceLap1Cashh();
			PlaceLap4Fuell();
			PlaceLap4Healthh();
			PlaceLap4Revivee();
		}
		// From lap 4 the cycle starts over with the Lap2 set, as for lap 1.
		if (LCMCS.CurrentLap == 4 && PlayerhoMove.currentPoint >= 95 && !once4) // lap 5 ka randum fuel and lap 5 ka random health
		{
			once4 = true;
			PlaceLap1Cashh();
			PlaceLap2Fuell();
			PlaceLap2Healthh();
			PlaceLap2Revivee();
		}
		
		if (LCMCS.CurrentLap == 5 && PlayerhoMove.currentPoint >= 95 && !once5) // lap 6 ka randum fuel and lap 6 ka random health
		{
			once5 = true;
			PlaceLap1Cashh();
			PlaceLap3Fuell();
			PlaceLap3Healthh();
			PlaceLap3Revivee();
		}
		if (LCMCS.CurrentLap == 6 && PlayerhoMove.currentPoint >= 95 && !once6) // lap 7 ka randum fuel and lap 7 ka random health
		{
			once6 = true;
			PlaceLap1Cashh();
			PlaceLap4Fuell();
			PlaceLap4Healthh();
			PlaceLap4Revivee();
		}
		if (LCMCS.CurrentLap == 7 && PlayerhoMove.currentPoint >= 95 && !once7) // lap 8 ka randum fuel and lap 8 ka random health
		{
			once7 = true;
			PlaceLap1Cashh();
			PlaceLap2Fuell();
			PlaceLap2Healthh();
			PlaceLap2Revivee();
		}
		
		if (LCMCS.CurrentLap == 8 && PlayerhoMove.currentPoint >= 95 && !once8) // lap 9 ka randum fuel and lap 9 ka random health
		{
			once8 = true;
			PlaceLap1Cashh();
			PlaceLap3Fuell();
			PlaceLap3Healthh();
			PlaceLap3Revivee();
		}
		if (LCMCS.CurrentLap == 9 && PlayerhoMove.currentPoint >= 95 && !once9) // lap 10 ka randum fuel and lap 10 ka random health
		{
			once9 = true;
			PlaceLap1Cashh();
			PlaceLap4Fuell();
			PlaceLap4Healthh();
			PlaceLap4Revivee();
		}
		if (LCMCS.CurrentLap == 10 && PlayerhoMove.currentPoint >= 95 && !once10) // lap 11 ka randum fuel and lap 11 ka random health
		{
			once10 = true;
			PlaceLap1Cashh();
			PlaceLap2Fuell();
			PlaceLap2Healthh();
			PlaceLap2Revivee();
		}

		// Laps 11 to 21 continue the same three-step cycle without the trailing comments.
		if (LCMCS.CurrentLap == 11 && PlayerhoMove.currentPoint >= 95 && !once11)
		{
			once11 = true;
			PlaceLap1Cashh();
			PlaceLap3Fuell();
			PlaceLap3Healthh();
			PlaceLap3Revivee();			
		}
		if (LCMCS.CurrentLap == 12 && PlayerhoMove.currentPoint >= 95 && !once12)
		{
			once12 = true;			
			PlaceLap1Cashh();
			PlaceLap4Fuell();
			PlaceLap4Healthh();
			PlaceLap4Revivee();
		}
		if (LCMCS.CurrentLap == 13 && PlayerhoMove.currentPoint >= 95 && !once13)
		{
			once13 = true;			
			PlaceLap1Cashh();
			PlaceLap2Fuell();
			PlaceLap2Healthh();
			PlaceLap2Revivee();
		}
		
		if (LCMCS.CurrentLap == 14 && PlayerhoMove.currentPoint >= 95 && !once14)
		{
			once14 = true;			
			PlaceLap1Cashh();
			PlaceLap3Fuell();
			PlaceLap3Healthh();
			PlaceLap3Revivee();
		}
		if (LCMCS.CurrentLap == 15 && PlayerhoMove.currentPoint >= 95 && !once15)
		{
			once15 = true;			
			PlaceLap1Cashh();
			PlaceLap4Fuell();
			PlaceLap4Healthh();
			PlaceLap4Revivee();
		}
		if (LCMCS.CurrentLap == 16 && PlayerhoMove.currentPoint >= 95 && !once16)
		{
			once16 = true;			
			PlaceLap1Cashh();
			PlaceLap2Fuell();
			PlaceLap2Healthh();
			PlaceLap2Revivee();


		}
		if (LCMCS.CurrentLap == 17 && PlayerhoMove.currentPoint >= 95 && !once17)
		{
			once17 = true;			
			PlaceLap1Cashh();
			PlaceLap3Fuell();
			PlaceLap3Healthh();
			PlaceLap3Revivee();


		}
		if (LCMCS.CurrentLap == 18 && PlayerhoMove.currentPoint >= 95 && !once18)
		{
			once18 = true;			
			PlaceLap1Cashh();
			PlaceLap4Fuell();
			PlaceLap4Healthh();
			PlaceLap4Revivee();

			

		}
		if (LCMCS.CurrentLap == 19 && PlayerhoMove.currentPoint >= 95 && !once19)
		{
			once19 = true;			
			PlaceLap1Cashh();
			PlaceLap2Fuell();
			PlaceLap2Healthh();
			PlaceLap2Revivee();

			

		}
		if (LCMCS.CurrentLap == 20 && PlayerhoMove.currentPoint >= 95 && !once20)
		{
			once20 = true;			
			PlaceLap1Cashh();
			PlaceLap3Fuell();
			PlaceLap3Healthh();
			PlaceLap3Revivee();
			

		}
		// Last block: once lap 21 passes point 95, Update spawns nothing more for any later lap.
		if (LCMCS.CurrentLap == 21 && PlayerhoMove.currentPoint >= 95 && !once21)
		{
			once21 = true;			
			PlaceLap1Cashh();
			PlaceLap4Fuell();
			PlaceLap4Healthh();
			PlaceLap4Revivee();
			

		}

	}



	/// <summary>
	/// Hides all six hurdles first, so only the newly chosen one stays active. It then picks one
	/// uniformly: the integer Random.Range(1,7) excludes 7 and returns 1 to 6, so the default
	/// branch is never reached.
	/// </summary>
	public void ChooseRandomHurdle()
	{
		Hurdle1.gameObject.SetActive(false);
		Hurdle2.gameObject.SetActive(false);
		Hurdle3.gameObject.SetActive(false);
		Hurdle4.gameObject.SetActive(false);
		Hurdle5.gameObject.SetActive(false);
		Hurdle6.gameObject.SetActive(false);
		switch( Random.Range(1,7))
		{
		case 1:
			Hurdle1.gameObject.SetActive(true);
			break;
		case 2:
			Hurdle2.gameObject.SetActive(true);
			break;
		case 3:
			Hurdle3.gameObject.SetActive(true);
			break;
		case 4:
			Hurdle4.gameObject.SetActive(true);
			break;
		case 5:
			Hurdle5.gameObject.SetActive(true);
			break;
		case 6:
			Hurdle6.gameObject.SetActive(true);
			break;
		default:
			break;
		}
	}


	/// <summary>
	/// Hides the first active hurdle found, checking in order 1 to 6. Random.Range(1,6) then gives
	/// 1 to 5, mapped in ascending order onto the five other hurdles, so the same one is never
	/// picked again. For example, with Hurdle3 active, a roll of 3 activates Hurdle4. If no hurdle
	/// is active, nothing changes.
	/// </summary>
	public void changeHurdle()
	{

		// activeInHierarchy is also false when a parent object is inactive, so a hurdle under an
		// inactive parent counts as not active here.
		if(Hurdle1.activeInHierarchy)
		{
			Hurdle1.gameObject.SetActive(false);
			switch( Random.Range(1,6))
			{
			case 1: 
				Hurdle2.gameObject.SetActive(true);
				break;
			case 2: 
				Hurdle3.gameObject.SetActive(true);
				break;
			case 3: 
				Hurdle4.gameObject.SetActive(true);
				break;
			case 4: 
				Hurdle5.gameObject.SetActive(true);
				break;
			case 5: 
				Hurdle6.gameObject.SetActive(true);
				break;
			default:
				break;
			}
		}
		else if(Hurdle2.activeInHierarchy)
		{
			Hurdle2.gameObject.SetActive(false);
			switch( Random.Range(1,6))
			{
			case 1: 
				Hurdle1.gameObject.SetActive(true);
				break;
			case 2: 
				Hurdle3.gameObject.SetActive(true);
				break;
			case 3: 
				Hurdle4.gameObject.SetActive(true);
				break;
			case 4: 
				Hurdle5.gameObject.SetActive(true);
				break;
			case 5: 
				Hurdle6.gameObject.SetActive(true);
				break;
			default:
				break;
			}
		}
		else if(Hurdle3.activeInHierarchy)
		{
			Hurdle3.gameObject.SetActive(false);
			switch( Random.Range(1,6))
			{
			case 1: 
				Hurdle1.gameObject.SetActive(true);
				break;
			case 2: 
				Hurdle2.gameObject.SetActive(true);
				break;
			case 3: 
				Hurdle4.gameObject.SetActive(true);
				break;
			case 4: 
				Hurdle5.gameObject.SetActive(true);
				break;
			case 5: 
				Hurdle6.gameObject.SetActive(true);
				break;
			default:
				break;
			}
		}
		else if(Hurdle4.activeInHierarchy)
		{
			Hurdle4.gameObject.SetActive(false);
			switch( Random.Range(1,6))
			{
			case 1: 
				Hurdle1.gameObject.SetActive(true);
				break;
			case 2: 
				Hurdle2.gameObject.SetActive(true);
				break;
			case 3: 
				Hurdle3.gameObject.SetActive(true);
				break;
			case 4: 
				Hurdle5.gameObject.SetActive(true);
				break;
			case 5: 
				Hurdle6.gameObject.SetActive(true);
				break;
			default:
				break;
			}
		}
		else if(Hurdle5.activeInHierarchy)
		{
			Hurdle5.gameObject.SetActive(false);
			switch( Random.Range(1,6))
			{
			case 1: 
				Hurdle1.gameObject.SetActive(true);
				break;
			case 2: 
				Hurdle2.gameObject.SetActive(true);
				break;
			case 3: 
				Hurdle3.gameObject.SetActive(true);
				break;
			case 4: 
				Hurdle4.gameObject.SetActive(true);
				break;
			case 5: 
				Hurdle6.gameObject.SetActive(true);
				break;
			default:
				break;
			}
		}
		else if(Hurdle6.activeInHierarchy)
		{
			Hurdle6.gameObject.SetActive(false);
			switch( Random.Range(1,6))
			{
			case 1: 
				Hurdle1.gameObject.SetActive(true);
				break;
			case 2: 
				Hurdle2.gameObject.SetActive(true);
				break;
			case 3: 
				Hurdle3.gameObject.SetActive(true);
				break;
			case 4: 
				Hurdle4.gameObject.SetActive(true);
				break;
			case 5: 
				Hurdle5.gameObject.SetActive(true);
				break;
			default:
				break;
			}
		}
	}

	/// <summary>
	/// Five groups of three cash packs, each group on its own rolled lane: 1 is right, 2 is center,
	/// 3 is left. Each call passes the same point twice, so the point is fixed: (11,11) gives
	/// Random.Range(11,12) = 11, which is child index 10.
	/// </summary>
	void PlaceLap1Cashh()
	{
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateCashPackOnRightLane(11,11);
			InstantiateCashPackOnRightLane(13,13);
			InstantiateCashPackOnRightLane(15,15);
			break;
		case 2:	
			InstantiateCashPackOnCenterLane(11,11);
			InstantiateCashPackOnCenterLane(13,13);
			InstantiateCashPackOnCenterLane(15,15);
			break;
		case 3:	
			InstantiateCashPackOnLeftLane(11,11);
			InstantiateCashPackOnLeftLane(13,13);
			InstantiateCashPackOnLeftLane(15,15);
			break;
		}

		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateCashPackOnRightLane(26,26);
			InstantiateCashPackOnRightLane(27,27);
			InstantiateCashPackOnRightLane(28,28);
			break;
		case 2:	
			InstantiateCashPackOnCenterLane(26,26);
			InstantiateCashPackOnCenterLane(27,27);
			InstantiateCashPackOnCenterLane(28,28);
			break;
		case 3:	
			InstantiateCashPackOnLeftLane(26,26);
			InstantiateCashPackOnLeftLane(27,27);
			InstantiateCashPackOnLeftLane(28,28);
			break;
		}
		
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateCashPackOnRightLane(50,50);
			InstantiateCashPackOnRightLane(52,52);
			InstantiateCashPackOnRightLane(54,54);
			break;
		case 2:	
			InstantiateCashPackOnCenterLane(50,50);
			InstantiateCashPackOnCenterLane(52,52);
			InstantiateCashPackOnCenterLane(54,54);
			break;
		case 3:	
			InstantiateCashPackOnLeftLane(50,50);
			InstantiateCashPackOnLeftLane(52,52);
			InstantiateCashPackOnLeftLane(54,54);
			break;
		}
		
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateCashPackOnRightLane(70,70);
			InstantiateCashPackOnRightLane(71,71);
			InstantiateCashPackOnRightLane(72,72);
			break;
		case 2:	
			InstantiateCashPackOnCenterLane(70,70);
			InstantiateCashPackOnCenterLane(71,71);
			InstantiateCashPackOnCenterLane(72,72);
			break;
		case 3:	
			InstantiateCashPackOnLeftLane(70,70);
			InstantiateCashPackOnLeftLane(71,71);
			InstantiateCashPackOnLeftLane(72,72);
			break;
		}

		// This group sits at points 94 to 96, around the point-95 threshold that triggers the next
		// placement in Update.
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateCashPackOnRightLane(94,94);
			InstantiateCashPackOnRightLane(95,95);
			InstantiateCashPackOnRightLane(96,96);
			break;
		case 2:	
			InstantiateCashPackOnCenterLane(94,94);
			InstantiateCashPackOnCenterLane(95,95);
			InstantiateCashPackOnCenterLane(96,96);
			break;
		case 3:	
			InstantiateCashPackOnLeftLane(94,94);
			InstantiateCashPackOnLeftLane(95,95);
			InstantiateCashPackOnLeftLane(96,96);
			break;
		}
	}

	/// <summary>
	/// Two triple fuel groups, at points 30-32 and 80-82. Fuel lanes are numbered differently from
	/// cash: 1 is center, 2 is left, 3 is right.
	/// </summary>
	void PlaceLap1Fuell()
	{
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateFuelPack(30,30);
			InstantiateFuelPack(31,31);
			InstantiateFuelPack(32,32);
			break;
		case 2:	
			InstantiateFuelPackOnLeftLane(30,30);
			InstantiateFuelPackOnLeftLane(31,31);
			InstantiateFuelPackOnLeftLane(32,32);
			break;
		case 3:	
			InstantiateFuelPackOnRightLane(30,30);
			InstantiateFuelPackOnRightLane(31,31);
			InstantiateFuelPackOnRightLane(32,32);
			break;
		}

		switch( Random.Range(1,4))
		{
		case 1:	InstantiateFuelPack(80,80);
			InstantiateFuelPack(81,81);
			InstantiateFuelPack(82,82);
			break;
		case 2:	
			InstantiateFuelPackOnLeftLane(80,80);
			InstantiateFuelPackOnLeftLane(81,81);
			InstantiateFuelPackOnLeftLane(82,82);
			break;
		case 3:	
			InstantiateFuelPackOnRightLane(80,80);
			InstantiateFuelPackOnRightLane(81,81);
			InstantiateFuelPackOnRightLane(82,82);
			break;
		}

	}
	/// <summary>
	/// A single fuel group at points 3 to 5, near the start of the path.
	/// </summary>
	void PlaceLap2Fuell()
	{
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateFuelPack(3,3);
			InstantiateFuelPack(4,4);
			InstantiateFuelPack(5,5);
			break;
		case 2:	
			InstantiateFuelPackOnLeftLane(3,3);
			InstantiateFuelPackOnLeftLane(4,4);
			InstantiateFuelPackOnLeftLane(5,5);
			break;
		case 3:	
			InstantiateFuelPackOnRightLane(3,3);
			InstantiateFuelPackOnRightLane(4,4);
			InstantiateFuelPackOnRightLane(5,5);
			break;
		}
	}
	/// <summary>
	/// Same two groups as PlaceLap1Fuell, points 30-32 and 80-82, each with an independent lane
	/// roll.
	/// </summary>
	void PlaceLap3Fuell()
	{
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateFuelPack(30,30);
			InstantiateFuelPack(31,31);
			InstantiateFuelPack(32,32);
			break;
		case 2:	
			InstantiateFuelPackOnLeftLane(30,30);
			InstantiateFuelPackOnLeftLane(31,31);
			InstantiateFuelPackOnLeftLane(32,32);
			break;
		case 3:	
			InstantiateFuelPackOnRightLane(30,30);
			InstantiateFuelPackOnRightLane(31,31);
			InstantiateFuelPackOnRightLane(32,32);
			break;
		}
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateFuelPack(80,80);
			InstantiateFuelPack(81,81);
			InstantiateFuelPack(82,82);
			break;
		case 2:	
			InstantiateFuelPackOnLeftLane(80,80);
			InstantiateFuelPackOnLeftLane(81,81);
			InstantiateFuelPackOnLeftLane(82,82);
			break;
		case 3:	
			InstantiateFuelPackOnRightLane(80,80);
			InstantiateFuelPackOnRightLane(81,81);
			InstantiateFuelPackOnRightLane(82,82);
			break;
		}
	}
	/// <summary>
	/// Two groups, at points 3-5 and 58-60.
	/// </summary>
	void PlaceLap4Fuell()
	{
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateFuelPack(3,3);
			InstantiateFuelPack(4,4);
			InstantiateFuelPack(5,5);
			break;
		case 2:	
			InstantiateFuelPackOnLeftLane(3,3);
			InstantiateFuelPackOnLeftLane(4,4);
			InstantiateFuelPackOnLeftLane(5,5);
			break;
		case 3:	
			InstantiateFuelPackOnRightLane(3,3);
			InstantiateFuelPackOnRightLane(4,4);
			InstantiateFuelPackOnRightLane(5,5);
			break;
		}		
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateFuelPack(58,58);
			InstantiateFuelPack(59,59);
			InstantiateFuelPack(60,60);
			break;
		case 2:	
			InstantiateFuelPackOnLeftLane(58,58);
			InstantiateFuelPackOnLeftLane(59,59);
			InstantiateFuelPackOnLeftLane(60,60);
			break;
		case 3:	
			InstantiateFuelPackOnRightLane(58,58);
			InstantiateFuelPackOnRightLane(59,59);
			InstantiateFuelPackOnRightLane(60,60);
			break;
		}
	}

	/// <summary>
	/// One health pack with a lane roll (center, left or right). Unlike cash, the point range is
	/// real, so the point itself is random: Random.Range(84,86) yields 84 or 85, which is child
	/// index 83 or 84.
	/// </summary>
	void PlaceLap1Healthh()
	{
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateHealthPack(84,85);
			break;
		case 2:	
			InstantiateHealthPackOnLeftLane(84,85);
			break;
		case 3:	
			InstantiateHealthPackOnRightLane(84,85);
			break;
		}
	}
	/// <summary>
	/// Two health packs, one at point 6 or 7 and one at point 75 or 76, each with its own lane
	/// roll.
	/// </summary>
	void PlaceLap2Healthh()
	{
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateHealthPack(6,7);
			break;
		case 2:	
			InstantiateHealthPackOnLeftLane(6,7);
			break;
		case 3:	
			InstantiateHealthPackOnRightLane(6,7);
			break;
		}		
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateHealthPack(75,76);
			break;
		case 2:	
			InstantiateHealthPackOnLeftLane(75,76);
			break;
		case 3:	
			InstantiateHealthPackOnRightLane(75,76);
			break;
		}
	}
	/// <summary>
	/// Health at point 56 or 57 and at point 84 or 85.
	/// </summary>
	void PlaceLap3Healthh()
	{
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateHealthPack(56,57);
			break;
		case 2:	
			InstantiateHealthPackOnLeftLane(56,57);
			break;
		case 3:	
			InstantiateHealthPackOnRightLane(56,57);
			break;
		}
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateHealthPack(84,85);
			break;
		case 2:	
			InstantiateHealthPackOnLeftLane(84,85);
			break;
		case 3:	
			InstantiateHealthPackOnRightLane(84,85);
			break;
		}
	}
	/// <summary>
	/// Same placement as PlaceLap2Healthh.
	/// </summary>
	void PlaceLap4Healthh()
	{
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateHealthPack(6,7);
			break;
		case 2:	
			InstantiateHealthPackOnLeftLane(6,7);
			break;
		case 3:	
			InstantiateHealthPackOnRightLane(6,7);
			break;
		}		
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateHealthPack(75,76);
			break;
		case 2:	
			InstantiateHealthPackOnLeftLane(75,76);
			break;
		case 3:	
			InstantiateHealthPackOnRightLane(75,76);
			break;
		}
	}
	/// <summary>
	/// Revive lanes are numbered as for cash (1 right, 2 center, 3 left); the point is drawn from 6
	/// to 8 inclusive.
	/// </summary>
	void PlaceLap1Revivee()
	{
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateRevivePackOnRightLane(6,8);
			break;
		case 2:			
			InstantiateRevivePackOnCenterLane(6,8);
			break;
		case 3:
			InstantiateRevivePackOnLeftLane(6,8);
			break;
		}		
	}
	/// <summary>
	/// One revive pack at a point drawn from 39 to 42 inclusive.
	/// </summary>
	void PlaceLap2Revivee()
	{
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateRevivePackOnRightLane(39,42);
			break;
		case 2:			
			InstantiateRevivePackOnCenterLane(39,42);
			break;
		case 3:
			InstantiateRevivePackOnLeftLane(39,42);
			break;
		}		
	}
	/// <summary>
	/// Same as PlaceLap1Revivee, at points 6 to 8.
	/// </summary>
	void PlaceLap3Revivee()
	{
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateRevivePackOnRightLane(6,8);
			break;
		case 2:			
			InstantiateRevivePackOnCenterLane(6,8);
			break;
		case 3:
			InstantiateRevivePackOnLeftLane(6,8);
			break;
		}		
	}
	/// <summary>
	/// Same as PlaceLap2Revivee, at points 39 to 42.
	/// </summary>
	void PlaceLap4Revivee()
	{
		switch( Random.Range(1,4))
		{
		case 1:	
			InstantiateRevivePackOnRightLane(39,42);
			break;
		case 2:			
			InstantiateRevivePackOnCenterLane(39,42);
			break;
		case 3:
			InstantiateRevivePackOnLeftLane(39,42);
			break;
		}		
	}

	/// <summary>
	/// Converts a 1-based inclusive point range into a child index. The integer Random.Range
	/// excludes its upper bound, hence Point2+1, and the -1 maps point n to child n-1; for example,
	/// (3,3) gives child 2. The pack is lifted 2 units above the waypoint with no rotation. A range
	/// reaching past the child count makes GetChild throw.
	/// </summary>
	void InstantiateFuelPack(int Point1, int Point2)
	{
		Instantiate(FuelPackk,PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position + new Vector3(0,2,0),Quaternion.identity);
	}


	/// <summary>
	/// The lane offset is 4.7 units on world X, added to the waypoint position whatever the path's
	/// direction, so the sides follow the world axis, not the track.
	/// </summary>
	void InstantiateFuelPackOnRightLane(int Point1, int Point2)
	{
		Instantiate(FuelPackk,PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position + new Vector3(4.7f,2,0),Quaternion.identity);
	}
	/// <summary>
	/// Mirror of the right-lane helper, with -4.7 on world X.
	/// </summary>
	void InstantiateFuelPackOnLeftLane(int Point1, int Point2)
	{
		Instantiate(FuelPackk,PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position + new Vector3(-4.7f,2,0),Quaternion.identity);
	}

	/// <summary>
	/// The health helpers use the same point-to-child rule, lift and lane offsets as the fuel
	/// helpers; only the prefab differs.
	/// </summary>
	void InstantiateHealthPack(int Pointt1, int Pointt2)
	{
		Instantiate(HealthPackk,PathParent.transform.GetChild(Random.Range(Pointt1,Pointt2+1)-1).transform.position + new Vector3(0,2,0),Quaternion.identity);
	}
	void InstantiateHealthPackOnRightLane(int Pointt1, int Pointt2)
	{
		Instantiate(HealthPackk,PathParent.transform.GetChild(Random.Range(Pointt1,Pointt2+1)-1).transform.position + new Vector3(4.7f,2,0),Quaternion.identity);
	}
	void InstantiateHealthPackOnLeftLane(int Pointt1, int Pointt2)
	{
		Instantiate(HealthPackk,PathParent.transform.GetChild(Random.Range(Pointt1,Pointt2+1)-1).transform.position + new Vector3(-4.7f,2,0),Quaternion.identity);
	}
	/// <summary>
	/// The cash helpers repeat the same rule; the center lane adds only the 2-unit lift.
	/// </summary>
	void InstantiateCashPackOnCenterLane(int Point1, int Point2)
	{
		Instantiate(CashPack,PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position + new Vector3(0,2,0),Quaternion.identity);
	}
	void InstantiateCashPackOnRightLane(int Point1, int Point2)
	{
		Instantiate(CashPack,PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position + new Vector3(4.7f,2,0),Quaternion.identity);
	}
	void InstantiateCashPackOnLeftLane(int Point1, int Point2)
	{
		Instantiate(CashPack,PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position + new Vector3(-4.7f,2,0),Quaternion.identity);
	}
	/// <summary>
	/// The revive helpers follow the same pattern with the RevivePack prefab.
	/// </summary>
	void InstantiateRevivePackOnCenterLane(int Point1, int Point2)
	{
		Instantiate(RevivePack,PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position + new Vector3(0,2,0),Quaternion.identity);
	}
	void InstantiateRevivePackOnRightLane(int Point1, int Point2)
	{
		Instantiate(RevivePack,PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position + new Vector3(4.7f,2,0),Quaternion.identity);
	}
	void InstantiateRevivePackOnLeftLane(int Point1, int Point2)
	{
		Instantiate(RevivePack,PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position + new Vector3(-4.7f,2,0),Quaternion.identity);
	}
}
