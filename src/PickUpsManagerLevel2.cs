/*
 * Spawns cash, fuel, health, slow-motion, boost and revive pickups beside numbered children of
 * PathParent, choosing at random the lane and, within a small range, the path point for each item.
 * Start places the opening batch. Update then watches LCMCS.CurrentLap and the player's
 * currentPoint, and once per lap for laps 1 to 3 places the next lap's batch when the player
 * reaches point 95. Each Place method rolls a lane per cluster and passes a 1-based point range to
 * an Instantiate helper, which turns it into a child index and adds a fixed world-space lane and
 * height offset.
 */
using UnityEngine;


public class PickUpsManagerLevel2 : MonoBehaviour
{

	/// <summary>
	/// Its children, in order, are the path points: point n in the ranges below is child n-1. It
	/// needs at least 96 children, because the highest point used is 96, in PlaceLap1Cashh.
	/// </summary>
	public GameObject PathParent;
	/// <summary>
	/// Only currentPoint is read here; Update compares it with 95 to decide when the next lap's
	/// items are placed.
	/// </summary>
	public hoMove PlayerhoMove;
	/// <summary>
	/// The pack prefabs are cloned by the helper methods below. Each clone is created at scene root
	/// with identity rotation and is not parented to the path.
	/// </summary>
	public GameObject FuelPackk;
	public GameObject HealthPackk;
	public GameObject CashPack;
	public GameObject SlowMotionPack;
	public GameObject BoostPack;
	public GameObject RevivePack;
	/// <summary>
	/// Only CurrentLap is read; Update matches it against 1, 2 and 3.
	/// </summary>
	public LapCountManagerCS LCMCS;

	/// <summary>
	/// These are latches for the three lap triggers in Update. Each is set on the first frame its
	/// condition holds and is never cleared, so each batch is placed at most once per component
	/// lifetime.
	/// </summary>
	bool once1,once2,once3;

	void Start()
	{
	

		// The opening batch is cash, one health pack and one slow-motion pack; fuel, boost and
		// revive are not part of it.
		PlaceLap1Cashh ();


		PlaceLap1Healthh ();
		PlaceLap1SlowMotionn ();


	}//void Start()

	void Update()
	{
	
		// Fires on the first frame of lap 1 where the player is at point 95 or beyond. The latch
		// is set before placing, so later frames past point 95 skip the block. Example: a
		// currentPoint of 94 does nothing, while 95 places the batch once.
		if (LCMCS.CurrentLap == 1&& PlayerhoMove.currentPoint>=95f&&!once1) {

			once1=true;

			print ("place Lap2 Items");

			// The cash layout is rolled again for each lap, so lanes can differ from the previous
			// lap's.
			PlaceLap1Cashh ();

			PlaceLap2Fuell ();

	

		}//if


		// The lap 2 trigger places the largest batch: cash, fuel at 30-32, health at 56-57, boost
		// near point 75 and revive at 6-8.
		if (LCMCS.CurrentLap == 2&& PlayerhoMove.currentPoint>=95f&&!once2) {

			once2=true;
	
			print ("place Lap3 Items");

			PlaceLap1Cashh ();

			PlaceLap3Fuell ();


			PlaceLap3Healthh ();

	
			PlaceLap3Boostt ();

			PlaceLap3Revivee ();



		}//if


		// Lap 3 is the last lap checked, so this component places nothing new on later laps.
		if (LCMCS.CurrentLap == 3&& PlayerhoMove.currentPoint>=95f&&!once3) {

			once3=true;

			print ("place Lap4 Items");

			PlaceLap1Cashh ();

			PlaceLap4Fuell ();



		}//if

	}//void Update()

	/// <summary>
	/// Places five clusters of three cash packs, at points 11/13/15, 26-28, 50/52/54, 70-72 and
	/// 94-96. Each cluster rolls its own lane, so the three packs of a cluster share a lane while
	/// different clusters may not. Both bounds are equal in every call, so each point is fixed and
	/// only the lane is random.
	/// </summary>
	void PlaceLap1Cashh()
	{
		// With int arguments, Random.Range excludes the upper bound, so 1 to 3+1 yields 1, 2 or 3,
		// one per case. For cash, 1 is the right lane, 2 the center and 3 the left.
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateCashPackOnRightLane (11, 11);
			
			InstantiateCashPackOnRightLane (13, 13);
			
			InstantiateCashPackOnRightLane (15, 15);
			
			
			break;
			
		case 2:
			
			InstantiateCashPackOnCenterLane (11, 11);
			
			InstantiateCashPackOnCenterLane (13, 13);
			
			InstantiateCashPackOnCenterLane (15, 15);
			
			break;
			
		case 3:
			
			InstantiateCashPackOnLeftLane (11, 11);
			
			InstantiateCashPackOnLeftLane (13, 13);
			
			InstantiateCashPackOnLeftLane (15, 15);
			
			break;
		}

		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateCashPackOnRightLane (26, 26);
			
			InstantiateCashPackOnRightLane (27, 27);
			
			InstantiateCashPackOnRightLane (28, 28);
			
			
			break;
			
		case 2:
			
			InstantiateCashPackOnCenterLane (26, 26);
			
			InstantiateCashPackOnCenterLane (27, 27);
			
			InstantiateCashPackOnCenterLane (28, 28);
			
			break;
			
		case 3:
			
			InstantiateCashPackOnLeftLane (26, 26);
			
			InstantiateCashPackOnLeftLane (27, 27);
			
			InstantiateCashPackOnLeftLane (28, 28);
			
			break;
		}

		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateCashPackOnRightLane (50, 50);
			
			InstantiateCashPackOnRightLane (52, 52);
			
			InstantiateCashPackOnRightLane (54, 54);
			
			
			break;
			
		case 2:
			
			InstantiateCashPackOnCenterLane (50, 50);
			
			InstantiateCashPackOnCenterLane (52, 52);
			
			InstantiateCashPackOnCenterLane (54, 54);
			
			break;
			
		case 3:
			
			InstantiateCashPackOnLeftLane (50, 50);
			
			InstantiateCashPackOnLeftLane (52, 52);
			
			InstantiateCashPackOnLeftLane (54, 54);
			
			break;
		}

		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateCashPackOnRightLane (70, 70);
			
			InstantiateCashPackOnRightLane (71, 71);
			
			InstantiateCashPackOnRightLane (72, 72);
			
			
			break;
			
		case 2:
			
			InstantiateCashPackOnCenterLane (70, 70);
			
			InstantiateCashPackOnCenterLane (71, 71);
			
			InstantiateCashPackOnCenterLane (72, 72);
			
			break;
			
		case 3:
			
			InstantiateCashPackOnLeftLane (70, 70);
			
			InstantiateCashPackOnLeftLane (71, 71);
			
			InstantiateCashPackOnLeftLane (72, 72);
			
			break;
		}

		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateCashPackOnRightLane (94, 94);
			
			InstantiateCashPackOnRightLane (95, 95);
			
			InstantiateCashPackOnRightLane (96, 96);
			
			
			break;
			
		case 2:
			
			InstantiateCashPackOnCenterLane (94, 94);
			
			InstantiateCashPackOnCenterLane (95, 95);
			
			InstantiateCashPackOnCenterLane (96, 96);
			
			break;
			
		case 3:
			
			InstantiateCashPackOnLeftLane (94, 94);
			
			InstantiateCashPackOnLeftLane (95, 95);
			
			InstantiateCashPackOnLeftLane (96, 96);
			
			break;
		}

	}//void PlaceLap1Cashh()

	/// <summary>
	/// Places two fuel clusters of three, at points 30-32 and 80-82. Unlike cash, case 1 here is
	/// the center lane, 2 the left and 3 the right.
	/// </summary>
	void PlaceLap1Fuell()
	{
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateFuelPack (30, 30);
			
			InstantiateFuelPack (31, 31);
			
			InstantiateFuelPack (32, 32);
			
			
			break;
			
		case 2:
			
			InstantiateFuelPackOnLeftLane (30, 30);
			
			InstantiateFuelPackOnLeftLane (31, 31);
			
			InstantiateFuelPackOnLeftLane (32, 32);
			
			break;
			
		case 3:
			
			InstantiateFuelPackOnRightLane (30, 30);
			
			InstantiateFuelPackOnRightLane (31, 31);
			
			InstantiateFuelPackOnRightLane (32, 32);
			
			break;
		}

		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateFuelPack (80, 80);
			
			InstantiateFuelPack (81, 81);
			
			InstantiateFuelPack (82, 82);
			
			
			break;
			
		case 2:
			
			
			InstantiateFuelPackOnLeftLane (80, 80);
			
			InstantiateFuelPackOnLeftLane (81, 81);
			
			InstantiateFuelPackOnLeftLane (82, 82);
			
			break;
			
		case 3:
			
			
			InstantiateFuelPackOnRightLane (80, 80);
			
			InstantiateFuelPackOnRightLane (81, 81);
			
			InstantiateFuelPackOnRightLane (82, 82);
			
			break;
		}


	}//void PlaceLap1Fuell()

	/// <summary>
	/// Places one three-pack fuel cluster at points 3-5 in a random lane, set down by the lap 1
	/// trigger.
	/// </summary>
	void PlaceLap2Fuell()
	{

		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateFuelPack (3, 3);
			
			InstantiateFuelPack (4, 4);
			
			InstantiateFuelPack (5, 5);
			
			
			break;
			
		case 2:
			
			InstantiateFuelPackOnLeftLane (3, 3);
			
			InstantiateFuelPackOnLeftLane (4, 4);
			
			InstantiateFuelPackOnLeftLane (5, 5);
			
			break;
			
		case 3:
			
			InstantiateFuelPackOnRightLane (3, 3);
			
			InstantiateFuelPackOnRightLane (4, 4);
			
			InstantiateFuelPackOnRightLane (5, 5);
			
			break;
		}

	}//void PlaceLap2Fuell()

	/// <summary>
	/// Uses the same layout as the first cluster of PlaceLap1Fuell, at points 30-32.
	/// </summary>
	void PlaceLap3Fuell()
	{
		
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateFuelPack (30, 30);
			
			InstantiateFuelPack (31, 31);
			
			InstantiateFuelPack (32, 32);
			
			
			break;
			
		case 2:
			
			InstantiateFuelPackOnLeftLane (30, 30);
			
			InstantiateFuelPackOnLeftLane (31, 31);
			
			InstantiateFuelPackOnLeftLane (32, 32);
			
			break;
			
		case 3:
			
			InstantiateFuelPackOnRightLane (30, 30);
			
			InstantiateFuelPackOnRightLane (31, 31);
			
			InstantiateFuelPackOnRightLane (32, 32);
			
			break;
		}
		
	}//void PlaceLap3Fuell()


	/// <summary>
	/// First lays three fuel packs in a diagonal across all three lanes, at points 3, 5 and 7; the
	/// two cases mirror each other.
	/// </summary>
	void PlaceLap4Fuell()
	{
		
		// Only two outcomes here: the range 1 to 2+1 yields 1 or 2.
		switch (Random.Range (1, 2+1)) {
		case 1:
			

			InstantiateFuelPackOnRightLane (3, 3);
			
			InstantiateFuelPack (5, 5);
			
			InstantiateFuelPackOnLeftLane (7, 7);
			
			break;
			
		case 2:
			
			
			InstantiateFuelPackOnRightLane (7, 7);
			
			InstantiateFuelPack (5, 5);
			
			InstantiateFuelPackOnLeftLane (3, 3);
			
			break;
			
	
		}

		// Places a single fuel pack whose point depends on its lane: center at 58, left at 59,
		// right at 60.
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateFuelPack (58, 58);

			break;
			
		case 2:
			
			InstantiateFuelPackOnLeftLane (59, 59);

			break;
			
		case 3:
			
			InstantiateFuelPackOnRightLane (60, 60);

			break;
		}
		
	}//void PlaceLap4Fuell()


	/// <summary>
	/// Places one health pack in a random lane at point 84 or 85; the point is a second,
	/// independent roll inside the helper.
	/// </summary>
	void PlaceLap1Healthh()
	{
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateHealthPack (84, 85);
			
			break;
			
		case 2:
			
			InstantiateHealthPackOnLeftLane (84, 85);
			
			break;
			
		case 3:
			
			InstantiateHealthPackOnRightLane (84, 85);
			
			break;
		}
		
	}//void PlaceLap1Healthh()

	/// <summary>
	/// Places two health packs, one at points 6-7 and one at 75-76, each with its own lane roll.
	/// </summary>
	void PlaceLap2Healthh()
	{
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateHealthPack (6, 7);
			
			break;
			
		case 2:
			
			InstantiateHealthPackOnLeftLane (6, 7);
			
			break;
			
		case 3:
			
			InstantiateHealthPackOnRightLane (6, 7);
			
			break;
		}
		
		

		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateHealthPack (75, 76);
			
			break;
			
		case 2:
			
			InstantiateHealthPackOnLeftLane (75, 76);

			break;
			
		case 3:
			
			InstantiateHealthPackOnRightLane (75, 76);

			break;
		}



	}//void PlaceLap2Healthh()

	/// <summary>
	/// Places a single health pack at point 56 or 57; the lap 2 trigger calls this.
	/// </summary>
	void PlaceLap3Healthh()
	{
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateHealthPack (56, 57);
			
			break;
			
		case 2:
			
			InstantiateHealthPackOnLeftLane (56, 57);
			
			break;
			
		case 3:
			
			InstantiateHealthPackOnRightLane (56, 57);
			
			break;
		}
		
	}//void PlaceLap3Healthh()

	/// <summary>
	/// Uses the same layout as PlaceLap2Healthh.
	/// </summary>
	void PlaceLap4Healthh()
	{
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateHealthPack (6, 7);
			
			break;
			
		case 2:
			
			InstantiateHealthPackOnLeftLane (6, 7);
			
			break;
			
		case 3:
			
			InstantiateHealthPackOnRightLane (6, 7);
			
			break;
		}
		
		
		
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateHealthPack (75, 76);
			
			break;
			
		case 2:
			

			InstantiateHealthPackOnLeftLane (75, 76);
			
			break;
			
		case 3:
			

			InstantiateHealthPackOnRightLane (75, 76);
			
			break;
		}
		
	}//void PlaceLap4Healthh()


	/// <summary>
	/// Places one boost pack. It lands at point 75 on the right lane, because that call passes 75
	/// for both bounds, and at 75 or 76 in the center or left lane.
	/// </summary>
	void PlaceLap1Boostt()
	{
		switch (Random.Range (1, 3+1)) {
		case 1:
			

			InstantiateBoostPackOnRightLane (75, 75);
			
			break;
			
		case 2:
			
			InstantiateBoostPackOnCenterLane (75, 76);
			
			break;
			
		case 3:
		
			InstantiateBoostPackOnLeftLane (75, 76);
			
			break;
		}
		
	}//void PlaceLap1Boostt()

	/// <summary>
	/// Places two boost packs, at points 56-57 and 84-85, each with its own lane roll; case 2 uses
	/// the center-lane helper.
	/// </summary>
	void PlaceLap2Boostt()
	{
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateBoostPackOnRightLane (56, 57);
			
			break;
			
		case 2:
			
			InstantiateBoostPackOnCenterLane (56, 57);
			
			break;
			
		case 3:
			
			InstantiateBoostPackOnLeftLane (56, 57);
			
			break;
		}
		
		
		
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateBoostPackOnRightLane (84, 85);
			
			break;
			
		case 2:
			
			InstantiateBoostPackOnCenterLane (84, 85);
			
			break;
			
		case 3:
			
			InstantiateBoostPackOnLeftLane (84, 85);
			
			break;
		}
		

	}//void PlaceLap2Boostt()

	/// <summary>
	/// Uses the same layout as PlaceLap1Boostt; the lap 2 trigger calls this one.
	/// </summary>
	void PlaceLap3Boostt()
	{
		switch (Random.Range (1, 3+1)) {
		case 1:
			

			InstantiateBoostPackOnRightLane (75, 75);
			
			break;
			
		case 2:
			
			InstantiateBoostPackOnCenterLane (75, 76);
			
			break;
			
		case 3:
			
			InstantiateBoostPackOnLeftLane (75, 76);
			
			break;
		}
		
	}//void PlaceLap3Boostt()

	/// <summary>
	/// Uses the same layout as PlaceLap2Boostt.
	/// </summary>
	void PlaceLap4Boostt()
	{
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateBoostPackOnRightLane (56, 57);
			
			break;
			
		case 2:
			
			InstantiateBoostPackOnCenterLane (56, 57);
			
			break;
			
		case 3:
			
			InstantiateBoostPackOnLeftLane (56, 57);
			
			break;
		}
		
		
	
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateBoostPackOnRightLane (84, 85);
			
			break;
			
		case 2:
			
			InstantiateBoostPackOnCenterLane (84, 85);
			
			break;
			
		case 3:
			
			InstantiateBoostPackOnLeftLane (84, 85);
			
			break;
		}
		
		
	}//void PlaceLap4Boostt()



	/// <summary>
	/// Places one slow-motion pack in a random lane at a point from 40 to 43, which is child 39 to
	/// 42.
	/// </summary>
	void PlaceLap1SlowMotionn()
	{
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateSlowMotionPackOnRightLane (40, 43);
			
			break;
			
		case 2:
			
			InstantiateSlowMotionPackOnCenterLane (40, 43);
			
			break;
			
		case 3:
			
			InstantiateSlowMotionPackOnLeftLane (40, 43);
			
			break;
		}
		
	}//void PlaceLap1SlowMotionn()

	/// <summary>
	/// Places one slow-motion pack at point 77 or 78.
	/// </summary>
	void PlaceLap2SlowMotionn()
	{
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateSlowMotionPackOnRightLane (77, 78);
			
			break;
			
		case 2:
			
			InstantiateSlowMotionPackOnCenterLane (77, 78);
			
			break;
			
		case 3:
			
			InstantiateSlowMotionPackOnLeftLane (77, 78);
			
			break;
		}
		
	}//void PlaceLap2SlowMotionn()

	/// <summary>
	/// Places two slow-motion packs, at points 40-43 and 60-63, with separate lane rolls.
	/// </summary>
	void PlaceLap3SlowMotionn()
	{
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateSlowMotionPackOnRightLane (40, 43);
			
			break;
			
		case 2:
			
			InstantiateSlowMotionPackOnCenterLane (40, 43);
			
			break;
			
		case 3:
			
			InstantiateSlowMotionPackOnLeftLane (40, 43);
			
			break;
		}
		
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateSlowMotionPackOnRightLane (60, 63);
			
			break;
			
		case 2:
			
			InstantiateSlowMotionPackOnCenterLane (60, 63);
			
			break;
			
		case 3:
			
			InstantiateSlowMotionPackOnLeftLane (60, 63);
			
			break;
		}
		
	}//void PlaceLap3SlowMotionn()

	/// <summary>
	/// Places two slow-motion packs, at points 20-21 and 77-78.
	/// </summary>
	void PlaceLap4SlowMotionn()
	{
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateSlowMotionPackOnRightLane (20, 21);
			
			break;
			
		case 2:
			
			InstantiateSlowMotionPackOnCenterLane (20, 21);
			
			break;
			
		case 3:
			
			InstantiateSlowMotionPackOnLeftLane (20, 21);
			
			break;
		}
		
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateSlowMotionPackOnRightLane (77, 78);
			
			break;
			
		case 2:
			
			InstantiateSlowMotionPackOnCenterLane (77, 78);
			
			break;
			
		case 3:
			
			InstantiateSlowMotionPackOnLeftLane (77, 78);
			
			break;
		}
		
	}//void PlaceLap4SlowMotionn()



	/// <summary>
	/// Places one revive pack in a random lane at points 6 to 8.
	/// </summary>
	void PlaceLap1Revivee()
	{
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateRevivePackOnRightLane (6, 8);
			
			break;
			
		case 2:
			
			InstantiateRevivePackOnCenterLane (6, 8);
			
			break;
			
		case 3:
			
			InstantiateRevivePackOnLeftLane (6, 8);
			
			break;
		}
		
	}//void PlaceLap1Revivee()

	/// <summary>
	/// Places one revive pack in a random lane at points 39 to 42.
	/// </summary>
	void PlaceLap2Revivee()
	{
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateRevivePackOnRightLane (39, 42);
			
			break;
			
		case 2:
			
			InstantiateRevivePackOnCenterLane (39, 42);
			
			break;
			
		case 3:
			
			InstantiateRevivePackOnLeftLane (39, 42);
			
			break;
		}
		
	}//void PlaceLap2Revivee()

	/// <summary>
	/// Uses the same layout as PlaceLap1Revivee; the lap 2 trigger calls this one.
	/// </summary>
	void PlaceLap3Revivee()
	{
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateRevivePackOnRightLane (6, 8);
			
			break;
			
		case 2:
			
			InstantiateRevivePackOnCenterLane (6, 8);
			
			break;
			
		case 3:
			
			InstantiateRevivePackOnLeftLane (6, 8);
			
			break;
		}
		
	}//void PlaceLap3Revivee()

	/// <summary>
	/// Uses the same layout as PlaceLap2Revivee.
	/// </summary>
	void PlaceLap4Revivee()
	{
		switch (Random.Range (1, 3+1)) {
		case 1:
			
			InstantiateRevivePackOnRightLane (39, 42);
			
			break;
			
		case 2:
			
			InstantiateRevivePackOnCenterLane (39, 42);
			
			break;
			
		case 3:
			
			InstantiateRevivePackOnLeftLane (39, 42);
			
			break;
		}
		
	}//void PlaceLap4Revivee()


	/// <summary>
	/// Places a center-lane fuel pack. Random.Range(Point1, Point2+1) picks a point from Point1 to
	/// Point2 inclusive, and the -1 turns that 1-based point into a 0-based child index. For (30,
	/// 30) the pack goes on child 29, and for (84, 85) on child 83 or 84. Point1 must be at least 1
	/// and Point2 at most the child count, or GetChild has no such child.
	/// </summary>
	void InstantiateFuelPack(int Point1,int Point2)
	{
		
		  // The offset is added in world space, 2 units up, and is not rotated to follow the
		  // path's direction at that point.
		  Instantiate (FuelPackk, PathParent.transform.GetChild (Random.Range (Point1, Point2+1)-1).transform.position + new Vector3 (0, 2f, 0), Quaternion.identity);
		
	}//void InstantiateFuelPack(int Point1,int Point2)
	
	void InstantiateFuelPackOnRightLane(int Point1,int Point2)
	{
		
		  // The right lane is +4.7 on world X, and the left-lane helpers use -4.7; the height
		  // matches the center variant.
		  Instantiate (FuelPackk, PathParent.transform.GetChild (Random.Range (Point1, Point2+1)-1).transform.position + new Vector3 (4.7f, 2f, 0), Quaternion.identity);
		
	}//void InstantiateFuelPackOnRightLane(int Point1,int Point2)
	
	void InstantiateFuelPackOnLeftLane(int Point1,int Point2)
	{
		
		  Instantiate (FuelPackk, PathParent.transform.GetChild (Random.Range (Point1, Point2+1)-1).transform.position + new Vector3 (-4.7f, 2f, 0), Quaternion.identity);
		
	}//void InstantiateFuelPackOnLeftLane(int Point1,int Point2)


	/// <summary>
	/// The health helpers use the same 2-unit height and ±4.7 lane offsets as the fuel ones.
	/// </summary>
	void InstantiateHealthPack(int Pointt1,int Pointt2)
	{
		
		Instantiate (HealthPackk, PathParent.transform.GetChild (Random.Range (Pointt1, Pointt2+1)-1).transform.position + new Vector3 (0, 2f, 0), Quaternion.identity);
		
	}//void InstantiateHealthPack(int Pointt1,int Pointt2)
	
	void InstantiateHealthPackOnRightLane(int Pointt1,int Pointt2)
	{
		
		Instantiate (HealthPackk, PathParent.transform.GetChild (Random.Range (Pointt1, Pointt2+1)-1).transform.position + new Vector3 (4.7f, 2f, 0), Quaternion.identity);
		
	}//void InstantiateHealthPackOnRightLane(int Pointt1,int Pointt2)
	
	void InstantiateHealthPackOnLeftLane(int Pointt1,int Pointt2)
	{
		
		Instantiate (HealthPackk, PathParent.transform.GetChild (Random.Range (Pointt1, Pointt2+1)-1).transform.position + new Vector3 (-4.7f, 2f, 0), Quaternion.identity);
		
	}//void InstantiateHealthPackOnLeftLane(int Pointt1,int Pointt2)

	void InstantiateCashPackOnCenterLane(int Point1,int Point2)
	{
		
		// Cash sits 2.5 units up, higher than fuel, health, slow motion and revive, and level with
		// boost.
		Instantiate (CashPack, PathParent.transform.GetChild (Random.Range (Point1, Point2+1)-1).transform.position + new Vector3 (0, 2.5f, 0), Quaternion.identity);
		
	}//void InstantiateCashPackOnCenterLane(int Point1,int Point2)
	
	void InstantiateCashPackOnRightLane(int Point1,int Point2)
	{
		
		Instantiate (CashPack, PathParent.transform.GetChild (Random.Range (Point1, Point2+1)-1).transform.position + new Vector3 (4.7f, 2.5f, 0), Quaternion.identity);
		
	}//void InstantiateCashPackOnRightLane(int Point1,int Point2)
	
	void InstantiateCashPackOnLeftLane(int Point1,int Point2)
	{
		
		Instantiate (CashPack, PathParent.transform.GetChild (Random.Range (Point1, Point2+1)-1).transform.position + new Vector3 (-4.7f, 2.5f, 0), Quaternion.identity);
		
	}//void InstantiateCashPackOnLeftLane(int Point1,int Point2)

	/// <summary>
	/// The slow-motion helpers use the 2-unit height.
	/// </summary>
	void InstantiateSlowMotionPackOnCenterLane(int Point1,int Point2)
	{
		
		Instantiate (SlowMotionPack, PathParent.transform.GetChild (Random.Range (Point1, Point2+1)-1).transform.position + new Vector3 (0, 2f, 0), Quaternion.identity);
		
	}//void InstantiateSlowMotionPackOnCenterLane(int Point1,int Point2)
	
	void InstantiateSlowMotionPackOnRightLane(int Point1,int Point2)
	{
		
		Instantiate (SlowMotionPack, PathParent.transform.GetChild (Random.Range (Point1, Point2+1)-1).transform.position + new Vector3 (4.7f, 2f, 0), Quaternion.identity);
		
	}//void InstantiateSlowMotionPackOnRightLane(int Point1,int Point2)
	
	void InstantiateSlowMotionPackOnLeftLane(int Point1,int Point2)
	{
		
		Instantiate (SlowMotionPack, PathParent.transform.GetChild (Random.Range (Point1, Point2+1)-1).transform.position + new Vector3 (-4.7f, 2f, 0), Quaternion.identity);
		
	}//void InstantiateSlowMotionPackOnLeftLane(int Point1,int Point2)


	/// <summary>
	/// The boost helpers use 2.5 units, like cash.
	/// </summary>
	void InstantiateBoostPackOnCenterLane(int Point1,int Point2)
	{
		
		Instantiate (BoostPack, PathParent.transform.GetChild (Random.Range (Point1, Point2+1)-1).transform.position + new Vector3 (0, 2.5f, 0), Quaternion.identity);
		
	}//void InstantiateBoostPackOnCenterLane(int Point1,int Point2)
	
	void InstantiateBoostPackOnRightLane(int Point1,int Point2)
	{
		
		Instantiate (BoostPack, PathParent.transform.GetChild (Random.Range (Point1, Point2+1)-1).transform.position + new Vector3 (4.7f, 2.5f, 0), Quaternion.identity);
		
	}//void InstantiateBoostPackOnRightLane(int Point1,int Point2)
	
	void InstantiateBoostPackOnLeftLane(int Point1,int Point2)
	{
		
		Instantiate (BoostPack, PathParent.transform.GetChild (Random.Range (Point1, Point2+1)-1).transform.position + new Vector3 (-4.7f, 2.5f, 0), Quaternion.identity);
		
	}//void InstantiateBoostPackOnLeftLane(int Point1,int Point2)

	/// <summary>
	/// The revive helpers use the 2-unit height.
	/// </summary>
	void InstantiateRevivePackOnCenterLane(int Point1,int Point2)
	{
		
		Instantiate (RevivePack, PathParent.transform.GetChild (Random.Range (Point1, Point2+1)-1).transform.position + new Vector3 (0, 2f, 0), Quaternion.identity);
		
	}//void InstantiateRevivePackOnCenterLane(int Point1,int Point2)
	
	void InstantiateRevivePackOnRightLane(int Point1,int Point2)
	{
		
		Instantiate (RevivePack, PathParent.transform.GetChild (Random.Range (Point1, Point2+1)-1).transform.position + new Vector3 (4.7f, 2f, 0), Quaternion.identity);
		
	}//void InstantiateRevivePackOnRightLane(int Point1,int Point2)
	
	void InstantiateRevivePackOnLeftLane(int Point1,int Point2)
	{
		
		Instantiate (RevivePack, PathParent.transform.GetChild (Random.Range (Point1, Point2+1)-1).transform.position + new Vector3 (-4.7f, 2f, 0), Quaternion.identity);
		
	}//void InstantiateRevivePackOnLeftLane(int Point1,int Point2)

}//   public class PickUpsManagerLevel2 : MonoBehaviour
