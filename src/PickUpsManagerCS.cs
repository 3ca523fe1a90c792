/*
 * Scatters pickup prefabs (fuel, health, cash, slow motion, boost, revive) along a path formed by
 * the child transforms of PathParent when the scene starts. Start calls PlaceLap1Items, which
 * schedules the cash and fuel placers through Invoke delays and runs the health, boost,
 * slow-motion and revive placers at once. Each placer rolls Random.Range(1, 4) to choose one of
 * three lanes per group, then calls a per-type helper. The helper turns a 1-based point number
 * into a child index and clones the prefab at that child's position plus a lane offset. Spawned
 * objects are not tracked or removed here.
 */
using UnityEngine;

/// <summary>
/// Start runs once, when the component is first enabled, so all placement begins from that moment.
/// </summary>
public class PickUpsManagerCS : MonoBehaviour {

	/// <summary>
	/// The prefabs are cloned by the helpers, and PathParent's children, in sibling order, serve as
	/// numbered path points. The highest point number used is 729 (last cash row), so PathParent
	/// needs at least 729 children or GetChild fails for index 728.
	/// </summary>
	public GameObject PathParent, FuelPackk, HealthPackk, CashPack, SlowMotionPack, BoostPack, RevivePack;
	public iMove PlayerIMove;

	// Use this for initialization
	void Start () {
		
		//placing lap1 items
		PlaceLap1Items();
	}

	/// <summary>
	/// Items spawn in two ways: cash and fuel placers are called by name through Invoke after a
	/// delay, while health, boost, slow-motion and revive placers run immediately inside Start.
	/// </summary>
	void PlaceLap1Items() {
		
		// Invoke finds the method by its string name, so renaming a PlaceLap1CashN or
		// PlaceLap1FuelN method without updating these strings only fails at runtime. Delays are
		// seconds after Start in scaled game time; cash rows come at 0, 10, 30, 40 and 50 s.
		Invoke ("PlaceLap1Cash1", 0f);
		Invoke ("PlaceLap1Cash2", 10f);
		Invoke ("PlaceLap1Cash3", 30f);
		Invoke ("PlaceLap1Cash4", 40f);
		Invoke ("PlaceLap1Cash5", 50f);


		//Fuel
		Invoke ("PlaceLap1Fuel1", 0f);
		// Fuel batches come at 0, 11, 21, 31 and 41 s, so the cash and fuel timers interleave
		// instead of firing together, except at zero.
		Invoke ("PlaceLap1Fuel2", 11f);
		Invoke ("PlaceLap1Fuel3", 21f);
		Invoke ("PlaceLap1Fuel4", 31f);
		Invoke ("PlaceLap1Fuel5", 41f);

		//Health
		PlaceLap1Health();

		//Boost
		PlaceLap1Boost();

		//SlowMotion
		PlaceLap1SlowMotion();

		//Revive
		PlaceLap1Revive();

	}

	/// <summary>
	/// Places two health packs, at points 240 and 470, each on its own randomly chosen lane.
	/// </summary>
	void PlaceLap1Health() {
		// With int arguments Random.Range excludes the max, so (1, 4) yields 1, 2 or 3, one value
		// per case. Health has no center-lane helper, so case 2 uses InstantiateHealthPack, which
		// adds no offset.
		switch (Random.Range (1, 4)) {
		
		case 1:

			InstantiateHealthPackOnRightLane (240,240);
			break;

		case 2:			
			
			InstantiateHealthPack(240,240);
			break;

		case 3:
			
			InstantiateHealthPackOnLeftLane (240,240);
			break;
		}

		// A fresh roll, so the second pack's lane does not depend on the first one's.
		switch (Random.Range (1, 4)) {
			
		case 1:
			
			InstantiateHealthPackOnRightLane (470,470);
			break;
			
		case 2:			
			
			InstantiateHealthPack(470,470);
			break;
			
		case 3:
			
			InstantiateHealthPackOnLeftLane (470,470);
			break;
		}
	}

	/// <summary>
	/// Three boost packs at points 50, 290 and 635, each with its own lane roll.
	/// </summary>
	void PlaceLap1Boost() {
		switch (Random.Range (1, 4)) {
			
		case 1:

			InstantiateBoostPackOnRightLane(50,50);
			break;
			
		case 2:				
			
			InstantiateBoostPackOnCenterLane(50,50);
			break;
			
		case 3:
			
			InstantiateBoostPackOnLeftLane(50,50);
			break;
			
		}
		
		switch (Random.Range (1, 4)) {
			
		case 1:

			InstantiateBoostPackOnRightLane(290,290);
			break;
			
		case 2:				
			
			InstantiateBoostPackOnCenterLane(290,290);
			break;
			
		case 3:
			
			InstantiateBoostPackOnLeftLane(290,290);
			break;
			
		}
		
		switch (Random.Range (1, 4)) {
			
		case 1:
			
			InstantiateBoostPackOnRightLane(635,635);
			break;
			
		case 2:				
			
			InstantiateBoostPackOnCenterLane(635,635);
			break;
			
		case 3:
			
			InstantiateBoostPackOnLeftLane(635,635);
			break;
		}
	}

	/// <summary>
	/// Three slow-motion packs at points 100, 365 and 565, with the lane chosen separately for
	/// each.
	/// </summary>
	void PlaceLap1SlowMotion() {
		switch (Random.Range (1, 4)) {
			
		case 1:

			InstantiateSlowMotionPackOnRightLane(100,100);
			break;
			
		case 2:				
			
			InstantiateSlowMotionPackOnCenterLane(100,100);
			break;
			
		case 3:
			
			InstantiateSlowMotionPackOnLeftLane(100,100);
			break;
			
		}
		
		switch (Random.Range (1, 4)) {
			
		case 1:
			
			InstantiateSlowMotionPackOnRightLane(365,365);
			break;
			
		case 2:				
			
			InstantiateSlowMotionPackOnCenterLane(365,365);
			break;
			
		case 3:
			
			InstantiateSlowMotionPackOnLeftLane(365,365);
			break;
		}
		
		switch (Random.Range (1, 4)) {
			
		case 1:
			
			InstantiateSlowMotionPackOnRightLane(565,565);
			break;
			
		case 2:				
			
			InstantiateSlowMotionPackOnCenterLane(565,565);
			break;
			
		case 3:
			
			InstantiateSlowMotionPackOnLeftLane(565,565);
			break;
		}
	}

	/// <summary>
	/// The only placer with a real range: Point1 435 and Point2 460 let the helper pick any point
	/// from 435 to 460. The revive pack therefore varies along the path as well as across lanes.
	/// </summary>
	void PlaceLap1Revive() {
		switch (Random.Range (1, 4)) {
			
		case 1:
			
			InstantiateRevivePackOnRightLane(435,460);
			break;
			
		case 2:				
			
			InstantiateRevivePackOnCenterLane(435,460);
			break;
			
		case 3:
			
			InstantiateRevivePackOnLeftLane(435,460);
			break;
		}
	}

	/// <summary>
	/// A fuel group is a run of packs a few points apart, placed after a single roll, so the whole
	/// run sits on one lane. Here that is two packs at points 150 and 152.
	/// </summary>
	void PlaceLap1Fuel1() {

		switch (Random.Range (1, 4)) {

		case 1:


			InstantiateFuelPackOnRightLane (150, 150);
			InstantiateFuelPackOnRightLane (152, 152);
			break;

		case 2:

			InstantiateFuelPack(150,150);
			InstantiateFuelPack(152,152);
			break;

		case 3:


			InstantiateFuelPackOnLeftLane (150, 150);
			InstantiateFuelPackOnLeftLane (152, 152);
			break;
		}


	}

	/// <summary>
	/// Two-pack run at points 310 and 313, fired 11 s after Start.
	/// </summary>
	void PlaceLap1Fuel2() {

		switch (Random.Range (1, 4)) {

		case 1:

			InstantiateFuelPackOnRightLane (310, 310);
			InstantiateFuelPackOnRightLane (313, 313);
			break;

		case 2:

			InstantiateFuelPack(310,310);
			InstantiateFuelPack(313,313);
			break;

		case 3:

			InstantiateFuelPackOnLeftLane (310, 310);
			InstantiateFuelPackOnLeftLane (313, 313);
			break;
		}


	}

	/// <summary>
	/// Four-pack run at points 480, 483, 486 and 489, all on the one rolled lane.
	/// </summary>
	void PlaceLap1Fuel3() {

		switch (Random.Range (1, 4)) {

		case 1:

			InstantiateFuelPackOnRightLane (480, 480);
			InstantiateFuelPackOnRightLane (483, 483);
			InstantiateFuelPackOnRightLane (486, 486);
			InstantiateFuelPackOnRightLane (489, 489);
			break;

		case 2:

			InstantiateFuelPack(480,480);
			InstantiateFuelPack(483,483);
			InstantiateFuelPack(486,486);
			InstantiateFuelPack(489,489);
			break;

		case 3:

			InstantiateFuelPackOnLeftLane (480, 480);
			InstantiateFuelPackOnLeftLane (483, 483);
			InstantiateFuelPackOnLeftLane (486, 486);
			InstantiateFuelPackOnLeftLane (489, 489);
			break;
		}


	}

	/// <summary>
	/// Two-pack run at points 580 and 583.
	/// </summary>
	void PlaceLap1Fuel4() {

		switch (Random.Range (1, 4)) {

		case 1:

			InstantiateFuelPackOnRightLane (580, 580);
			InstantiateFuelPackOnRightLane (583, 583);
			break;

		case 2:

			InstantiateFuelPack(580,580);
			InstantiateFuelPack(583,583);
			break;

		case 3:

			InstantiateFuelPackOnLeftLane (580, 580);
			InstantiateFuelPackOnLeftLane (583, 583);
			break;
		}


	}

	/// <summary>
	/// Four-pack run at points 660 to 669, three points apart, fired 41 s after Start.
	/// </summary>
	void PlaceLap1Fuel5() {

		switch (Random.Range (1, 4)) {

		case 1:

			InstantiateFuelPackOnRightLane (660, 660);
			InstantiateFuelPackOnRightLane (663, 663);
			InstantiateFuelPackOnRightLane (666, 666);
			InstantiateFuelPackOnRightLane (669, 669);
			break;

		case 2:

			InstantiateFuelPack(660,660);
			InstantiateFuelPack(663,663);
			InstantiateFuelPack(666,666);
			InstantiateFuelPack(669,669);
			break;

		case 3:

			InstantiateFuelPackOnLeftLane (660, 660);
			InstantiateFuelPackOnLeftLane (663, 663);
			InstantiateFuelPackOnLeftLane (666, 666);
			InstantiateFuelPackOnLeftLane (669, 669);
			break;
		}


	}

	/// <summary>
	/// Three cash rows of four packs, each with its own lane roll: 26 to 32 in steps of 2, 76 to 82
	/// in steps of 2, and 120 to 129 in steps of 3. All spawn at 0 s.
	/// </summary>
	void PlaceLap1Cash1() {

		switch (Random.Range (1, 4)) {


		case 1:

			InstantiateCashPackOnRightLane (26, 26);
			InstantiateCashPackOnRightLane (28, 28);
			InstantiateCashPackOnRightLane (30, 30);
			InstantiateCashPackOnRightLane (32, 32);
			break;

		case 2:

			InstantiateCashPackOnCenterLane (26, 26);
			InstantiateCashPackOnCenterLane (28, 28);
			InstantiateCashPackOnCenterLane (30, 30);
			InstantiateCashPackOnCenterLane (32, 32);
			break;

		case 3:

			InstantiateCashPackOnLeftLane (26, 26);
			InstantiateCashPackOnLeftLane (28, 28);
			InstantiateCashPackOnLeftLane (30, 30);
			InstantiateCashPackOnLeftLane (32, 32);
			break;
		}

		switch (Random.Range (1, 4)) {


		case 1:
			
			InstantiateCashPackOnRightLane (76, 76);
			InstantiateCashPackOnRightLane (78, 78);
			InstantiateCashPackOnRightLane (80, 80);
			InstantiateCashPackOnRightLane (82, 82);
			break;
			
		case 2:
			
			InstantiateCashPackOnCenterLane (76, 76);
			InstantiateCashPackOnCenterLane (78, 78);
			InstantiateCashPackOnCenterLane (80, 80);
			InstantiateCashPackOnCenterLane (82, 82);
			break;
			
		case 3:
			
			InstantiateCashPackOnLeftLane (76, 76);
			InstantiateCashPackOnLeftLane (78, 78);
			InstantiateCashPackOnLeftLane (80, 80);
			InstantiateCashPackOnLeftLane (82, 82);
			break;
		}

		switch (Random.Range (1, 4)) {

		case 1:
			
			InstantiateCashPackOnRightLane (120, 120);
			InstantiateCashPackOnRightLane (123, 123);
			InstantiateCashPackOnRightLane (126, 126);
			InstantiateCashPackOnRightLane (129, 129);
			break;
			
		case 2:
			
			InstantiateCashPackOnCenterLane (120, 120);
			InstantiateCashPackOnCenterLane (123, 123);
			InstantiateCashPackOnCenterLane (126, 126);
			InstantiateCashPackOnCenterLane (129, 129);
			break;
			
		case 3:
			
			InstantiateCashPackOnLeftLane (120, 120);
			InstantiateCashPackOnLeftLane (123, 123);
			InstantiateCashPackOnLeftLane (126, 126);
			InstantiateCashPackOnLeftLane (129, 129);
			break;
		}
	}

	/// <summary>
	/// Two rows, 200 to 209 in steps of 3 and 276 to 282 in steps of 2, spawned 10 s after Start.
	/// </summary>
	void PlaceLap1Cash2() {
		switch (Random.Range (1, 4)) {
			
			
		case 1:
			
			InstantiateCashPackOnRightLane (200, 200);
			InstantiateCashPackOnRightLane (203, 203);
			InstantiateCashPackOnRightLane (206, 206);
			InstantiateCashPackOnRightLane (209, 209);
			break;
			
		case 2:
			
			InstantiateCashPackOnCenterLane (200, 200);
			InstantiateCashPackOnCenterLane (203, 203);
			InstantiateCashPackOnCenterLane (206, 206);
			InstantiateCashPackOnCenterLane (209, 209);
			break;
			
		case 3:
			
			InstantiateCashPackOnLeftLane (200, 200);
			InstantiateCashPackOnLeftLane (203, 203);
			InstantiateCashPackOnLeftLane (206, 206);
			InstantiateCashPackOnLeftLane (209, 209);
			break;
		}
		
		switch (Random.Range (1, 4)) {
			
			
		case 1:
			
			InstantiateCashPackOnRightLane (276, 276);
			InstantiateCashPackOnRightLane (278, 278);
			InstantiateCashPackOnRightLane (280, 280);
			InstantiateCashPackOnRightLane (282, 282);
			break;
			
		case 2:
			
			InstantiateCashPackOnCenterLane (276, 276);
			InstantiateCashPackOnCenterLane (278, 278);
			InstantiateCashPackOnCenterLane (280, 280);
			InstantiateCashPackOnCenterLane (282, 282);
			break;
			
		case 3:
			
			InstantiateCashPackOnLeftLane (276, 276);
			InstantiateCashPackOnLeftLane (278, 278);
			InstantiateCashPackOnLeftLane (280, 280);
			InstantiateCashPackOnLeftLane (282, 282);
			break;
		}
	}

	/// <summary>
	/// Two rows, 350 to 359 and 420 to 429, both in steps of 3, spawned at 30 s.
	/// </summary>
	void PlaceLap1Cash3() {
		switch (Random.Range (1, 4)) {
			
			
		case 1:
			
			InstantiateCashPackOnRightLane (350, 350);
			InstantiateCashPackOnRightLane (353, 353);
			InstantiateCashPackOnRightLane (356, 356);
			InstantiateCashPackOnRightLane (359, 359);
			break;
			
		case 2:
			
			InstantiateCashPackOnCenterLane (350, 350);
			InstantiateCashPackOnCenterLane (353, 353);
			InstantiateCashPackOnCenterLane (356, 356);
			InstantiateCashPackOnCenterLane (359, 359);
			break;
			
		case 3:
			
			InstantiateCashPackOnLeftLane (350, 350);
			InstantiateCashPackOnLeftLane (353, 353);
			InstantiateCashPackOnLeftLane (356, 356);
			InstantiateCashPackOnLeftLane (359, 359);
			break;
		}
		
		switch (Random.Range (1, 4)) {
			
			
		case 1:
			
			InstantiateCashPackOnRightLane (420, 420);
			InstantiateCashPackOnRightLane (423, 423);
			InstantiateCashPackOnRightLane (426, 426);
			InstantiateCashPackOnRightLane (429, 429);
			break;
			
		case 2:
			
			InstantiateCashPackOnCenterLane (420, 420);
			InstantiateCashPackOnCenterLane (423, 423);
			InstantiateCashPackOnCenterLane (426, 426);
			InstantiateCashPackOnCenterLane (429, 429);
			break;
			
		case 3:
			
			InstantiateCashPackOnLeftLane (420, 420);
			InstantiateCashPackOnLeftLane (423, 423);
			InstantiateCashPackOnLeftLane (426, 426);
			InstantiateCashPackOnLeftLane (429, 429);
			break;
		}
	}

	/// <summary>
	/// A single row, 550 to 559, spawned at 40 s.
	/// </summary>
	void PlaceLap1Cash4() {
		switch (Random.Range (1, 4)) {
			
			
		case 1:
			
			InstantiateCashPackOnRightLane (550, 550);
			InstantiateCashPackOnRightLane (553, 553);
			InstantiateCashPackOnRightLane (556, 556);
			InstantiateCashPackOnRightLane (559, 559);
			break;
			
		case 2:
			
			InstantiateCashPackOnCenterLane (550, 550);
			InstantiateCashPackOnCenterLane (553, 553);
			InstantiateCashPackOnCenterLane (556, 556);
			InstantiateCashPackOnCenterLane (559, 559);
			break;
			
		case 3:
			
			InstantiateCashPackOnLeftLane (550, 550);
			InstantiateCashPackOnLeftLane (553, 553);
			InstantiateCashPackOnLeftLane (556, 556);
			InstantiateCashPackOnLeftLane (559, 559);
			break;
		}

	}

	/// <summary>
	/// Three rows, 620 to 629, 690 to 699 and 720 to 729, spawned at 50 s.
	/// </summary>
	void PlaceLap1Cash5() {
		switch (Random.Range (1, 4)) {
			
			
		case 1:
			
			InstantiateCashPackOnRightLane (620, 620);
			InstantiateCashPackOnRightLane (623, 623);
			InstantiateCashPackOnRightLane (626, 626);
			InstantiateCashPackOnRightLane (629, 629);
			break;
			
		case 2:
			
			InstantiateCashPackOnCenterLane (620, 620);
			InstantiateCashPackOnCenterLane (623, 623);
			InstantiateCashPackOnCenterLane (626, 626);
			InstantiateCashPackOnCenterLane (629, 629);
			break;
			
		case 3:
			
			InstantiateCashPackOnLeftLane (620, 620);
			InstantiateCashPackOnLeftLane (623, 623);
			InstantiateCashPackOnLeftLane (626, 626);
			InstantiateCashPackOnLeftLane (629, 629);
			break;
		}

		switch (Random.Range (1, 4)) {
			
			
		case 1:
			
			InstantiateCashPackOnRightLane (690, 690);
			InstantiateCashPackOnRightLane (693, 693);
			InstantiateCashPackOnRightLane (696, 696);
			InstantiateCashPackOnRightLane (699, 699);
			break;
			
		case 2:
			
			InstantiateCashPackOnCenterLane (690, 690);
			InstantiateCashPackOnCenterLane (693, 693);
			InstantiateCashPackOnCenterLane (696, 696);
			InstantiateCashPackOnCenterLane (699, 699);
			break;
			
		case 3:
			
			InstantiateCashPackOnLeftLane (690, 690);
			InstantiateCashPackOnLeftLane (693, 693);
			InstantiateCashPackOnLeftLane (696, 696);
			InstantiateCashPackOnLeftLane (699, 699);
			break;
		}

		// Point 729 is the largest used anywhere here, giving child index 728.
		switch (Random.Range (1, 4)) {
			
			
		case 1:
			
			InstantiateCashPackOnRightLane (720, 720);
			InstantiateCashPackOnRightLane (723, 723);
			InstantiateCashPackOnRightLane (726, 726);
			InstantiateCashPackOnRightLane (729, 729);
			break;
			
		case 2:
			
			InstantiateCashPackOnCenterLane (720, 720);
			InstantiateCashPackOnCenterLane (723, 723);
			InstantiateCashPackOnCenterLane (726, 726);
			InstantiateCashPackOnCenterLane (729, 729);
			break;
			
		case 3:
			
			InstantiateCashPackOnLeftLane (720, 720);
			InstantiateCashPackOnLeftLane (723, 723);
			InstantiateCashPackOnLeftLane (726, 726);
			InstantiateCashPackOnLeftLane (729, 729);
			break;
		}
	}

	/// <summary>
	/// Shared pattern of every helper: Random.Range(Point1, Point2 + 1) picks an int from Point1 to
	/// Point2 inclusive, and subtracting 1 turns the 1-based point into a 0-based child index. For
	/// (150, 150) the range is [150, 151), which returns 150, so the pack goes to child 149. Point1
	/// must be at least 1, since 0 would give index -1.
	/// </summary>
	void InstantiateFuelPack(int Point1, int Point2) {
		// The spawn uses identity rotation rather than the point's rotation, and each lane offset
		// below is added along world X whatever way the path turns at that point.
		Instantiate(FuelPackk, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position, Quaternion.identity);
	}
	
	/// <summary>
	/// For fuel and health, the right lane is +14.5 on world X and the left lane is -14.5.
	/// </summary>
	void InstantiateFuelPackOnRightLane(int Point1, int Point2) {
		Instantiate(FuelPackk, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position+new Vector3(14.5f,0f,0f), Quaternion.identity);
	}
	
	void InstantiateFuelPackOnLeftLane(int Point1, int Point2) {
		Instantiate(FuelPackk, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position+new Vector3(-14.5f,0f,0f), Quaternion.identity);
	}

	void InstantiateHealthPack(int Pointt1, int Pointt2) {
		Instantiate(HealthPackk, PathParent.transform.GetChild(Random.Range(Pointt1,Pointt2+1)-1).transform.position, Quaternion.identity);
	}
	
	void InstantiateHealthPackOnRightLane(int Pointt1, int Pointt2) {
		Instantiate(HealthPackk, PathParent.transform.GetChild(Random.Range(Pointt1,Pointt2+1)-1).transform.position+new Vector3(14.5f,0f,0f), Quaternion.identity);
	}
	
	void InstantiateHealthPackOnLeftLane(int Pointt1, int Pointt2) {
		Instantiate(HealthPackk, PathParent.transform.GetChild(Random.Range(Pointt1,Pointt2+1)-1).transform.position+new Vector3(-14.5f,0f,0f), Quaternion.identity);
	}

	/// <summary>
	/// The center variants add a zero vector, which places the pack in the same spot as a helper
	/// with no offset.
	/// </summary>
	void InstantiateCashPackOnCenterLane(int Point1, int Point2) {
		Instantiate(CashPack, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position+new Vector3(0f,0f,0f), Quaternion.identity);
	}
	
	/// <summary>
	/// For cash, slow motion and boost the signs are the other way round: right adds -14.5 and left
	/// adds +14.5. The same case number therefore lands on opposite sides for these types than for
	/// fuel and health.
	/// </summary>
	void InstantiateCashPackOnRightLane(int Point1, int Point2) {
		Instantiate(CashPack, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position+new Vector3(-14.5f,0f,0f), Quaternion.identity);
	}
	
	void InstantiateCashPackOnLeftLane(int Point1, int Point2) {
		Instantiate(CashPack, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position+new Vector3(14.5f,0f,0f), Quaternion.identity);
	}

	void InstantiateSlowMotionPackOnCenterLane(int Point1, int Point2) {
		Instantiate(SlowMotionPack, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position+new Vector3(0f,0f,0f), Quaternion.identity);
	}
	
	void InstantiateSlowMotionPackOnRightLane(int Point1, int Point2) {
		Instantiate(SlowMotionPack, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position+new Vector3(-14.5f,0f,0f), Quaternion.identity);
	}
	
	void InstantiateSlowMotionPackOnLeftLane(int Point1, int Point2) {
		Instantiate(SlowMotionPack, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position+new Vector3(14.5f,0f,0f), Quaternion.identity);
	}
	
	void InstantiateBoostPackOnCenterLane(int Point1, int Point2) {
		Instantiate(BoostPack, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position+new Vector3(0f,0f,0f), Quaternion.identity);
	}
	
	void InstantiateBoostPackOnRightLane(int Point1, int Point2) {
		Instantiate(BoostPack, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position+new Vector3(-14.5f,0f,0f), Quaternion.identity);
	}
	
	void InstantiateBoostPackOnLeftLane(int Point1, int Point2) {
		Instantiate(BoostPack, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position+new Vector3(14.5f,0f,0f), Quaternion.identity);
	}

	/// <summary>
	/// Revive offsets differ from the other types: center moves 5 units along world Z instead of
	/// staying at zero.
	/// </summary>
	void InstantiateRevivePackOnCenterLane(int Point1, int Point2) {
		Instantiate(RevivePack, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position+new Vector3(0f,0f,5f), Quaternion.identity);
	}
	
	/// <summary>
	/// The side lanes use ±14 rather than ±14.5, with right positive as for fuel and health.
	/// </summary>
	void InstantiateRevivePackOnRightLane(int Point1, int Point2) {
		Instantiate(RevivePack, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position+new Vector3(14f,0f,0f), Quaternion.identity);
	}
	
	void InstantiateRevivePackOnLeftLane(int Point1, int Point2) {
		Instantiate(RevivePack, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position+new Vector3(-14f,0f,0f), Quaternion.identity);
	}
}
