/*
 * Spawns pickup prefabs (fuel, health, cash, slow motion, boost, revive) at points of a path in a
 * lap-based level, picking a lane at random for each group. Start places the opening lap's cash,
 * fuel and health. Update then watches the lap counter and the player's currentPoint, and when the
 * player reaches point 95 on laps 1 to 5 it places the set for the following lap, guarded by one
 * flag per lap. Every PlaceLap method rolls Random.Range(1,4) per group and passes a 1-based point
 * range to an Instantiate helper, which turns it into a child of PathParent plus a lane offset.
 */
using UnityEngine;

public class PickUpsManagerLevel4 : MonoBehaviour {

	/// <summary>
	/// Its children are the path points in order. Helpers read child index point minus 1, so the
	/// highest point used (96) needs at least 96 children, or GetChild throws.
	/// </summary>
	public GameObject PathParent;
	/// <summary>
	/// Only currentPoint is read from it, each frame, and Update compares it against 95.
	/// </summary>
	public hoMove PlayerhoMove; 

	/// <summary>
	/// Prefabs cloned by the helpers. Each clone gets identity rotation, and this class keeps no
	/// reference to it afterwards.
	/// </summary>
	public GameObject FuelPackk;
	public GameObject HealthPackk;
	public GameObject CashPack;
	public GameObject SlowMotionPack;
	public GameObject BoostPack;
	public GameObject RevivePack;

	/// <summary>
	/// Supplies CurrentLap, which decides which block in Update may fire.
	/// </summary>
	public LapCountManagerCS LCMCS;

	/// <summary>
	/// One latch per lap-end trigger in Update, from once1 for lap 1 to once5 for lap 5. They start
	/// false, are set before spawning and are never cleared here. The trigger condition stays true
	/// for many frames, so the latch is what keeps each lap's set from being placed more than once.
	/// </summary>
	private bool once1;
	private bool once2;
	private bool once3;
	private bool once4;
	private bool once5;

	/// <summary>
	/// Spawns the opening lap's cash, fuel and health before the first Update, so they are present
	/// from the start of the scene.
	/// </summary>
	void Start () {
		PlaceLap1Cashh ();

		PlaceLap1Fuell ();
		PlaceLap1Healthh ();
	}
		
	/// <summary>
	/// Tests five lap conditions every frame. A block fires on the first frame where CurrentLap
	/// equals its lap and currentPoint is 95 or more. Each test uses equality, so a lap value that
	/// is skipped never fires its block. From lap 6 on, nothing more is placed.
	/// </summary>
	void Update () {
		
		// Example: on lap 1, frames with currentPoint 94 do nothing. At 95, once1 is still false,
		// so it flips and the lap 2 set is spawned. Later frames at 96 find once1 true and skip.
		if (LCMCS.CurrentLap == 1 && PlayerhoMove.currentPoint >= 95 && once1 == false) {
			once1 = true;
			print ("place Lap2 Items");

			// The cash layout is the same for every lap, so PlaceLap1Cashh is reused in each
			// block, with fresh lane rolls each time.
			PlaceLap1Cashh (); 

			PlaceLap2Fuell ();
			PlaceLap2Boostt ();
		}
		// Lap 3 set: cash, fuel rows at 30–32 and 80–82, health at 56–57 and slow motion within
		// 60–63.
		if (LCMCS.CurrentLap == 2 && PlayerhoMove.currentPoint >= 95 && once2 == false) {
			once2 = true;
			print ("place Lap3 Items");

			PlaceLap1Cashh ();

			PlaceLap3Fuell ();
			PlaceLap3Healthh ();
			PlaceLap3SlowMotionn ();
		}
		if (LCMCS.CurrentLap == 3 && PlayerhoMove.currentPoint >= 95 && once3 == false) {
			once3 = true;
			print ("place Lap4 Items");

			PlaceLap1Cashh (); 

			PlaceLap4Fuell ();
			PlaceLap4Healthh ();
			PlaceLap4Boostt ();
		}
		// The lap 5 set is the only one to include a revive pack, at point 6, 7 or 8.
		if (LCMCS.CurrentLap == 4 && PlayerhoMove.currentPoint >= 95 && once4 == false) {
			once4 = true;
			print ("place Lap5 Items");

			PlaceLap1Cashh (); 

			PlaceLap5Fuell ();
			PlaceLap5SlowMotionn ();
			PlaceLap5Revivee ();
		}
		// Last trigger: with CurrentLap 5 it places the lap 6 items, and no block handles
		// CurrentLap 6 or above.
		if (LCMCS.CurrentLap == 5 && PlayerhoMove.currentPoint >= 95 && once5 == false) {
			once5 = true;
			print ("place Lap6 Items");

			PlaceLap1Cashh (); 

			PlaceLap6Fuell ();
			PlaceLap6Healthh ();
		}	
	}

	/// <summary>
	/// Lays five rows of three cash packs, at points 11/13/15, 26–28, 50/52/54, 70–72 and 94–96.
	/// Each row rolls its own lane, so rows can differ, but the three packs in one row always share
	/// a lane. Point1 equals Point2 in every call, so only the lane is random. For example,
	/// InstantiateCashPackOnRightLane(11, 11) always uses child 10.
	/// </summary>
	void PlaceLap1Cashh () {
		// Random.Range with int arguments excludes the upper bound, so (1,4) gives 1, 2 or 3, and
		// every roll matches one case.
		switch (Random.Range (1,4)) {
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
		switch (Random.Range (1,4)) {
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
		switch (Random.Range (1,4)) {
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
		switch (Random.Range (1,4)) {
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
		switch (Random.Range (1,4)) {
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
	}

	/// <summary>
	/// Two rows of three fuel packs, at points 30–32 and 80–82. Unlike cash, case 1 here is the
	/// centre lane through InstantiateFuelPack, case 2 is left and case 3 is right.
	/// </summary>
	void PlaceLap1Fuell(){
		switch(Random.Range(1,4)){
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
		switch (Random.Range (1, 4)) {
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
	}		
	/// <summary>
	/// One fuel row at points 58–60, child indices 57 to 59.
	/// </summary>
	void PlaceLap2Fuell(){
		switch (Random.Range (1, 4)) {
		case 1:
			InstantiateFuelPack (58, 58);
			InstantiateFuelPack (59, 59);
			InstantiateFuelPack (60, 60);
			break;
		case 2:
			InstantiateFuelPackOnLeftLane (58, 58);
			InstantiateFuelPackOnLeftLane (59, 59);
			InstantiateFuelPackOnLeftLane (60, 60);
			break;
		case 3:
			InstantiateFuelPackOnRightLane (58, 58);
			InstantiateFuelPackOnRightLane (59, 59);
			InstantiateFuelPackOnRightLane (60, 60);
			break;
		}
	}
	/// <summary>
	/// Places the same two fuel rows as PlaceLap1Fuell, at 30–32 and 80–82, with new lane rolls.
	/// </summary>
	void PlaceLap3Fuell(){
		switch (Random.Range (1, 4)) {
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
		switch (Random.Range (1, 4)) {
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

	}	
	/// <summary>
	/// One fuel row at points 3–5, child indices 2 to 4, near the front of the path.
	/// </summary>
	void PlaceLap4Fuell(){
		switch (Random.Range (1, 4)) {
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
	}	
	/// <summary>
	/// Only the 30–32 row from the two-row fuel layout.
	/// </summary>
	void PlaceLap5Fuell(){
		switch (Random.Range (1, 4)) {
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
	}
	/// <summary>
	/// Same row as PlaceLap4Fuell, at points 3–5.
	/// </summary>
	void PlaceLap6Fuell(){
		switch (Random.Range (1, 4)) {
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
	}	

	/// <summary>
	/// A single health pack whose point is also random. (84, 85) gives 84 or 85, which is child 83
	/// or 84, and a separate roll picks centre, left or right.
	/// </summary>
	void PlaceLap1Healthh(){
		switch (Random.Range (1, 4)) {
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
	}
	/// <summary>
	/// Two health packs, one at point 6 or 7 and one at 75 or 76, each with its own lane roll.
	/// </summary>
	void PlaceLap2Healthh(){
		switch (Random.Range (1, 4)) {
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
		switch (Random.Range (1, 4)) {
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
	}
	/// <summary>
	/// One health pack at point 56 or 57.
	/// </summary>
	void PlaceLap3Healthh(){
		switch (Random.Range (1, 4)) {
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

	}
	/// <summary>
	/// One health pack at point 75 or 76.
	/// </summary>
	void PlaceLap4Healthh(){
		switch (Random.Range (1, 4)) {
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
	}
	void PlaceLap5Healthh(){
		switch (Random.Range (1, 4)) {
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
	}
	/// <summary>
	/// Same placement as PlaceLap4Healthh, at point 75 or 76.
	/// </summary>
	void PlaceLap6Healthh(){
		switch (Random.Range (1, 4)) {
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
	}
		
	void PlaceLap1Boostt(){
		switch (Random.Range (1, 4)) {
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
	}
	/// <summary>
	/// One boost pack at point 84 or 85. Boost cases run right, centre, left, in the same order as
	/// cash.
	/// </summary>
	void PlaceLap2Boostt(){
		switch (Random.Range (1, 4)) {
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
	}
	void PlaceLap3Boostt(){
		switch (Random.Range (1, 4)) {
		case 1:
			InstantiateBoostPackOnRightLane (20, 21);
			break;
		case 2:
			InstantiateBoostPackOnCenterLane (20, 21);
			break;
		case 3:
			InstantiateBoostPackOnLeftLane (20, 21);
			break;
		}
		switch (Random.Range (1, 4)) {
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
	}
	/// <summary>
	/// One boost pack at point 56 or 57, child 55 or 56.
	/// </summary>
	void PlaceLap4Boostt(){
		switch (Random.Range (1, 4)) {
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
	}
	void PlaceLap5Boostt(){
		switch (Random.Range (1, 4)) {
		case 1:
			InstantiateBoostPackOnRightLane (20, 21);
			break;
		case 2:
			InstantiateBoostPackOnCenterLane (20, 21);
			break;
		case 3:
			InstantiateBoostPackOnLeftLane (20, 21);
			break;
		}
		switch (Random.Range (1, 4)) {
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
	}
	void PlaceLap6Boostt(){
		switch (Random.Range (1, 4)) {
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
	}

	/// <summary>
	/// Two slow-motion packs, one within points 40–43 and one within 60–63. Random.Range(40, 44)
	/// can return any of the four points, which is child 39 to 42.
	/// </summary>
	void PlaceLap1SlowMotionn(){
		switch (Random.Range (1, 4)) {
		case 1:
			InstantiateSlowMotionPackOnRightLane (40,43);
			break;
		case 2:
			InstantiateSlowMotionPackOnCenterLane (40,43);
			break;
		case 3:
			InstantiateSlowMotionPackOnLeftLane (40,43);
			break;
		}
		switch (Random.Range (1, 4)) {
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
	}
	void PlaceLap2SlowMotionn(){
		switch (Random.Range (1, 4)) {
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
	}
	/// <summary>
	/// Only the 60–63 pack from the two-pack slow-motion layout.
	/// </summary>
	void PlaceLap3SlowMotionn(){
		switch (Random.Range (1, 4)) {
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
	}
	void PlaceLap4SlowMotionn(){
		switch (Random.Range (1, 4)) {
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
		switch (Random.Range (1, 4)) {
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
	}
	/// <summary>
	/// Only the 40–43 pack from the two-pack slow-motion layout.
	/// </summary>
	void PlaceLap5SlowMotionn(){
		switch (Random.Range (1, 4)) {
		case 1:
			InstantiateSlowMotionPackOnRightLane (40,43);
			break;
		case 2:
			InstantiateSlowMotionPackOnCenterLane (40,43);
			break;
		case 3:
			InstantiateSlowMotionPackOnLeftLane (40,43);
			break;
		}

	}
	void PlaceLap6SlowMotionn(){
		switch (Random.Range (1, 4)) {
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
		switch (Random.Range (1, 4)) {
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
	}

	/// <summary>
	/// One revive pack within points 6–8. The odd-numbered revive methods use 6–8 and the
	/// even-numbered ones use 39–42.
	/// </summary>
	void PlaceLap1Revivee(){
		switch (Random.Range (1, 4)) {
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
	}
	void PlaceLap2Revivee(){
		switch (Random.Range (1, 4)) {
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
	}
	void PlaceLap3Revivee(){
		switch (Random.Range (1, 4)) {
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
	}
	void PlaceLap4Revivee(){
		switch (Random.Range (1, 4)) {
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
	}
	/// <summary>
	/// Revive pack at point 6, 7 or 8, which is child 5 to 7.
	/// </summary>
	void PlaceLap5Revivee(){
		switch (Random.Range (1, 4)) {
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
	}
	void PlaceLap6Revivee(){
		switch (Random.Range (1, 4)) {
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
	}





	/// <summary>
	/// All eighteen helpers share one shape. Each picks a point from Point1 to Point2 inclusive,
	/// using +1 because Random.Range on ints excludes its max. It subtracts 1 to turn the 1-based
	/// point into a child index, then adds a fixed offset to that child's position. Example: (84,
	/// 85) draws 84 or 85 and uses child 83 or 84. An x of 0 is the centre lane and ±4.7 are the
	/// side lanes, while y lifts the item 2 units.
	/// </summary>
	void InstantiateFuelPack (int Point1, int Point2) {
		Instantiate (FuelPackk, PathParent.transform.GetChild (Random.Range (Point1, Point2 + 1) - 1).transform.position + new Vector3 (0f, 2, 0f), Quaternion.identity); 
	}
	/// <summary>
	/// The offset is added along world X, not along the path's own sideways direction. The lanes
	/// are therefore 4.7 to each side of the path only where the path runs along world Z.
	/// </summary>
	void InstantiateFuelPackOnRightLane (int Point1, int Point2) {
		Instantiate (FuelPackk, PathParent.transform.GetChild (Random.Range (Point1, Point2 + 1) - 1).transform.position + new Vector3 (4.7f, 2, 0f), Quaternion.identity); 
	}
	void InstantiateFuelPackOnLeftLane (int Point1, int Point2) {
		Instantiate (FuelPackk, PathParent.transform.GetChild (Random.Range (Point1, Point2 + 1) - 1).transform.position + new Vector3 (-4.7f, 2, 0f), Quaternion.identity); 
	}

	/// <summary>
	/// Health helpers mirror the fuel helpers: the same height of 2 and lane offsets of 0 and ±4.7.
	/// </summary>
	void InstantiateHealthPack (int Pointt1, int Pointt2) {
		Instantiate (HealthPackk, PathParent.transform.GetChild (Random.Range (Pointt1, Pointt2 + 1) - 1).transform.position + new Vector3 (0f, 2, 0f), Quaternion.identity); 
	}
	void InstantiateHealthPackOnRightLane (int Pointt1, int Pointt2) {
		Instantiate (HealthPackk, PathParent.transform.GetChild (Random.Range (Pointt1, Pointt2 + 1) - 1).transform.position + new Vector3 (4.7f, 2, 0f), Quaternion.identity); 
	}
	void InstantiateHealthPackOnLeftLane (int Pointt1, int Pointt2) {
		Instantiate (HealthPackk, PathParent.transform.GetChild (Random.Range (Pointt1, Pointt2 + 1) - 1).transform.position + new Vector3 (-4.7f, 2, 0f), Quaternion.identity); 
	}

	/// <summary>
	/// Cash packs sit at height 2.5 instead of 2, and the lane offsets are unchanged.
	/// </summary>
	void InstantiateCashPackOnCenterLane (int Point1, int Point2) {
		Instantiate (CashPack, PathParent.transform.GetChild (Random.Range (Point1, Point2 + 1) - 1).transform.position + new Vector3 (0f, 2.5f, 0f), Quaternion.identity); 
	}
	void InstantiateCashPackOnRightLane (int Point1, int Point2) {
		Instantiate (CashPack, PathParent.transform.GetChild (Random.Range (Point1, Point2 + 1) - 1).transform.position + new Vector3 (4.7f, 2.5f, 0f), Quaternion.identity); 
	}
	void InstantiateCashPackOnLeftLane (int Point1, int Point2) {
		Instantiate (CashPack, PathParent.transform.GetChild (Random.Range (Point1, Point2 + 1) - 1).transform.position + new Vector3 (-4.7f, 2.5f, 0f), Quaternion.identity); 
	}

	/// <summary>
	/// Slow-motion packs use height 2, with the centre lane at x 0.
	/// </summary>
	void InstantiateSlowMotionPackOnCenterLane (int Point1, int Point2) {
		Instantiate (SlowMotionPack, PathParent.transform.GetChild (Random.Range (Point1, Point2 + 1) - 1).transform.position + new Vector3 (0f, 2, 0f), Quaternion.identity); 
	}
	void InstantiateSlowMotionPackOnRightLane (int Point1, int Point2) {
		Instantiate (SlowMotionPack, PathParent.transform.GetChild (Random.Range (Point1, Point2 + 1) - 1).transform.position + new Vector3 (4.7f, 2, 0f), Quaternion.identity); 
	}
	void InstantiateSlowMotionPackOnLeftLane (int Point1, int Point2) {
		Instantiate (SlowMotionPack, PathParent.transform.GetChild (Random.Range (Point1, Point2 + 1) - 1).transform.position + new Vector3 (-4.7f, 2, 0f), Quaternion.identity); 
	}

	/// <summary>
	/// Boost packs share the 2.5 height used for cash.
	/// </summary>
	void InstantiateBoostPackOnCenterLane (int Point1, int Point2) {
		Instantiate (BoostPack, PathParent.transform.GetChild (Random.Range (Point1, Point2 + 1) - 1).transform.position + new Vector3 (0f, 2.5f, 0f), Quaternion.identity); 
	}
	void InstantiateBoostPackOnRightLane (int Point1, int Point2) {
		Instantiate (BoostPack, PathParent.transform.GetChild (Random.Range (Point1, Point2 + 1) - 1).transform.position + new Vector3 (4.7f, 2.5f, 0f), Quaternion.identity); 
	}
	void InstantiateBoostPackOnLeftLane (int Point1, int Point2) {
		Instantiate (BoostPack, PathParent.transform.GetChild (Random.Range (Point1, Point2 + 1) - 1).transform.position + new Vector3 (-4.7f, 2.5f, 0f), Quaternion.identity); 
	}

	/// <summary>
	/// Revive packs use height 2 and the same ±4.7 lanes as the other height-2 items.
	/// </summary>
	void InstantiateRevivePackOnCenterLane (int Point1, int Point2) {
		Instantiate (RevivePack, PathParent.transform.GetChild (Random.Range (Point1, Point2 + 1) - 1).transform.position + new Vector3 (0f, 2, 0f), Quaternion.identity); 
	}
	void InstantiateRevivePackOnRightLane (int Point1, int Point2) {
		Instantiate (RevivePack, PathParent.transform.GetChild (Random.Range (Point1, Point2 + 1) - 1).transform.position + new Vector3 (4.7f, 2, 0f), Quaternion.identity); 
	}
	void InstantiateRevivePackOnLeftLane (int Point1, int Point2) {
		Instantiate (RevivePack, PathParent.transform.GetChild (Random.Range (Point1, Point2 + 1) - 1).transform.position + new Vector3 (-4.7f, 2, 0f), Quaternion.identity); 
	}
}
