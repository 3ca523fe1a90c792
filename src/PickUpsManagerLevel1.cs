/*
 * Scatters fuel, health, cash and revive prefabs along a path of child waypoints in a lap-based
 * level, and can switch on one of six hurdles at random. Start places the first lap's cash, fuel
 * and health packs. Update then watches the lap count and the player's waypoint. Once the player
 * reaches point 95 on laps 1 to 6, it places a fresh cash set plus the fuel, health and revive
 * packs for the coming lap. Each Place method rolls a lane per group, and the Instantiate helpers
 * turn a 1-based point range into a random waypoint child plus a fixed lane and height offset.
 */
using UnityEngine; 

public class PickUpsManagerLevel1 : MonoBehaviour {

	/// <summary>
	/// Its children are the waypoints, read in sibling order. The helpers map point n to child n-1,
	/// so it needs at least 96 children for the highest cash point used here, or GetChild fails.
	/// </summary>
	public GameObject PathParent;
	/// <summary>
	/// Only its currentPoint is read here, compared against 95 in Update.
	/// </summary>
	public hoMove PlayerhoMove;

	public GameObject FuelPackk;
	public GameObject HealthPackk;
	public GameObject CashPack;
	public GameObject RevivePack;

	/// <summary>
	/// Its CurrentLap picks which once flag and which lap's placements Update applies.
	/// </summary>
	public LapCountManagerCS LCMCS;
	public GameObject Hurdle1;
	public GameObject Hurdle2;
	public GameObject Hurdle3;
	public GameObject Hurdle4;
	public GameObject Hurdle5;
	public GameObject Hurdle6;

	/// <summary>
	/// One latch per lap from 1 to 6. Each is set on the first frame its trigger holds, so that
	/// lap's placement runs only once even though the condition stays true for many frames.
	/// </summary>
	bool once1 = false;
	bool once2 = false;
	bool once3 = false;
	bool once4 = false;
	bool once5 = false;
	bool once6 = false;

	/// <summary>
	/// When set, Start calls chooseRandomHurdle once; otherwise the hurdles keep their authored
	/// active state.
	/// </summary>
	public bool ChooseRandomHurdle = false;

	 
	/// <summary>
	/// Each placement call here spawns packs immediately, so PathParent and the pack prefabs must
	/// be assigned before the scene starts.
	/// </summary>
	void Start () 
	{
		PlaceLap1Cashh ();
		PlaceLap1Fuell ();
		PlaceLap1Healthh ();
		if(ChooseRandomHurdle == true){
			chooseRandomHurdle();
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Laps 1, 2 and 3 queue the lap-2, lap-3 and lap-4 sets, and laps 4 to 6 reuse the lap-4
		// set. Cash always comes from PlaceLap1Cashh. From lap 7 on no branch matches, so nothing
		// more is spawned. This class removes none of the packs placed earlier, so each pass adds
		// to what is already on the path.
		if(LCMCS.CurrentLap == 1 && PlayerhoMove.currentPoint >= 95 && once1 == false)
		{
			once1 = true; PlaceLap1Cashh (); PlaceLap2Fuell (); PlaceLap2Healthh (); PlaceLap2Revivee(); }
		
		if(LCMCS.CurrentLap == 2 && PlayerhoMove.currentPoint >= 95 && once2 == false)
		{
			once2 = true; PlaceLap1Cashh (); PlaceLap3Fuell (); PlaceLap3Healthh (); PlaceLap3Revivee(); }
		
		if(LCMCS.CurrentLap == 3 && PlayerhoMove.currentPoint >= 95 && once3 == false)
		{
			once3 = true; PlaceLap1Cashh (); PlaceLap4Fuell (); PlaceLap4Healthh (); PlaceLap4Revivee(); }
		
		if(LCMCS.CurrentLap == 4 && PlayerhoMove.currentPoint >= 95 && once4 == false)
		{
			once4 = true; PlaceLap1Cashh (); PlaceLap4Fuell (); PlaceLap4Healthh (); PlaceLap4Revivee(); }
		
		if(LCMCS.CurrentLap == 5 && PlayerhoMove.currentPoint >= 95 && once5 == false)
		{
			once5 = true; PlaceLap1Cashh (); PlaceLap4Fuell (); PlaceLap4Healthh (); PlaceLap4Revivee(); }
		
		if(LCMCS.CurrentLap == 6 && PlayerhoMove.currentPoint >= 95 && once6 == false)
		{
			once6 = true; PlaceLap1Cashh (); PlaceLap4Fuell (); PlaceLap4Healthh (); PlaceLap4Revivee(); }
	}

	/// <summary>
	/// All six hurdles are turned off first, so exactly one ends up active even on a repeat call.
	/// Random.Range(1,7) excludes 7, so each case from 1 to 6 has a 1/6 chance. Every hurdle field
	/// must be assigned.
	/// </summary>
	public void chooseRandomHurdle(){
		Hurdle1.SetActive(false); Hurdle2.SetActive(false); Hurdle3.SetActive(false); 
		Hurdle4.SetActive(false); Hurdle5.SetActive(false); Hurdle6.SetActive(false); 
		switch(Random.Range(1,7))
		{
		case 1:  Hurdle1.SetActive(true);  break;
		case 2:  Hurdle2.SetActive(true);  break;
		case 3:  Hurdle3.SetActive(true);  break;
		case 4:  Hurdle4.SetActive(true);  break;
		case 5:  Hurdle5.SetActive(true);  break;
		case 6:  Hurdle6.SetActive(true);  break;
		}
	}

	/// <summary>
	/// Places five groups of three cash packs, 15 in all. Each group rolls its own lane, since
	/// Random.Range(1,4) gives 1 to 3. Groups can therefore land in different lanes, while the
	/// three packs of one group share a lane. Each call passes the same point twice, so every pack
	/// sits exactly on that point; for example, (13,13) always uses child 12.
	/// </summary>
	void PlaceLap1Cashh()
	{
		switch(Random.Range(1,4))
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
		switch(Random.Range(1,4))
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
		switch(Random.Range(1,4))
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
		switch(Random.Range(1,4))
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
		switch(Random.Range(1,4))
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
	/// Places two trios of fuel, at points 30 to 32 and 80 to 82. The case order differs from cash:
	/// 1 is centre, 2 is left and 3 is right, each with a 1/3 chance.
	/// </summary>
	void PlaceLap1Fuell()
	{
		switch(Random.Range(1,4))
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
		switch(Random.Range(1,4))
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
	/// Places only the trio at points 3 to 5. It runs when the player reaches point 95 of lap 1.
	/// </summary>
	void PlaceLap2Fuell()
	{
		switch(Random.Range(1,4))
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
	/// Uses the same points and lane roll as PlaceLap1Fuell.
	/// </summary>
	void PlaceLap3Fuell()
	{
		switch(Random.Range(1,4))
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
		switch(Random.Range(1,4))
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
	/// Places a trio at points 3 to 5 and another at 58 to 60. Update reuses this set for every
	/// trigger from lap 3 through lap 6.
	/// </summary>
	void PlaceLap4Fuell()
	{
		switch(Random.Range(1,4))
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
		switch(Random.Range(1,4))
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
	/// Places one health pack in a rolled lane. The helper then rolls its point, 84 or 85.
	/// </summary>
	void PlaceLap1Healthh()
	{
		switch(Random.Range(1,4))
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
	/// Places two packs, one at point 6 or 7 and one at point 75 or 76, each with its own lane
	/// roll.
	/// </summary>
	void PlaceLap2Healthh()
	{
		switch(Random.Range(1,4))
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
		switch(Random.Range(1,4))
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
	/// Places packs at point 56 or 57 and at point 84 or 85.
	/// </summary>
	void PlaceLap3Healthh()
	{
		switch(Random.Range(1,4))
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
		switch(Random.Range(1,4))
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
	/// Uses the same ranges as PlaceLap2Healthh; Update calls it for laps 3 to 6.
	/// </summary>
	void PlaceLap4Healthh()
	{
		switch(Random.Range(1,4))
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
		switch(Random.Range(1,4))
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

	void PlaceLap1Revivee()
	{
		switch(Random.Range(1,4))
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
	/// Random.Range(39,43) inside the helper yields a point from 39 to 42, which is child 38 to 41.
	/// The lane order here is 1 right, 2 centre, 3 left.
	/// </summary>
	void PlaceLap2Revivee()
	{
		switch(Random.Range(1,4))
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
	/// Places one revive pack at a point rolled from 6 to 8 inclusive, in a rolled lane.
	/// </summary>
	void PlaceLap3Revivee()
	{
		switch(Random.Range(1,4))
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
	/// Uses the same range and lane roll as PlaceLap2Revivee.
	/// </summary>
	void PlaceLap4Revivee()
	{
		switch(Random.Range(1,4))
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
	/// The integer Random.Range excludes its maximum, so Point2+1 makes the range inclusive, and -1
	/// turns the 1-based point into a child index; for example, (84,85) gives child 83 or 84. The
	/// 1.2 lift is added in world space, so the offset does not turn with the path.
	/// </summary>
	void InstantiateFuelPack(int Point1, int Point2)
	{
		Instantiate(FuelPackk, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position + new Vector3(0F,1.2F,0F), Quaternion.identity); 
	}
	/// <summary>
	/// Adds 4.7 on world X whatever the path's direction; the left variant uses -4.7. The spawned
	/// copy is not parented, and no reference to it is kept.
	/// </summary>
	void InstantiateFuelPackOnRightLane(int Point1, int Point2)
	{
		Instantiate(FuelPackk, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position + new Vector3(4.7F,1.2F,0F), Quaternion.identity); 
	}
	void InstantiateFuelPackOnLeftLane(int Point1, int Point2)
	{
		Instantiate(FuelPackk, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position + new Vector3(-4.7F,1.2F,0F), Quaternion.identity); 
	}

	/// <summary>
	/// Health packs use a 1.6 lift, higher than fuel's 1.2; the point range is inclusive, as in
	/// InstantiateFuelPack.
	/// </summary>
	void InstantiateHealthPack(int Pointt1, int Pointt2)
	{
		Instantiate(HealthPackk, PathParent.transform.GetChild(Random.Range(Pointt1,Pointt2+1)-1).transform.position + new Vector3(0F,1.6F,0F), Quaternion.identity); 
	}
	void InstantiateHealthPackOnRightLane(int Pointt1, int Pointt2)
	{
		Instantiate(HealthPackk, PathParent.transform.GetChild(Random.Range(Pointt1,Pointt2+1)-1).transform.position + new Vector3(4.7F,1.6F,0F), Quaternion.identity); 
	}
	void InstantiateHealthPackOnLeftLane(int Pointt1, int Pointt2)
	{
		Instantiate(HealthPackk, PathParent.transform.GetChild(Random.Range(Pointt1,Pointt2+1)-1).transform.position + new Vector3(-4.7F,1.6F,0F), Quaternion.identity); 
	}

	/// <summary>
	/// Cash packs use a 1.1 lift. The centre lane adds no X offset.
	/// </summary>
	void InstantiateCashPackOnCenterLane(int Point1, int Point2)
	{
		Instantiate(CashPack, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position + new Vector3(0F,1.1F,0F), Quaternion.identity); 
	}
	void InstantiateCashPackOnRightLane(int Point1, int Point2)
	{
		Instantiate(CashPack, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position + new Vector3(4.7F,1.1F,0F), Quaternion.identity); 
	}
	void InstantiateCashPackOnLeftLane(int Point1, int Point2)
	{
		Instantiate(CashPack, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position + new Vector3(-4.7F,1.1F,0F), Quaternion.identity); 
	}

	/// <summary>
	/// Revive packs sit 2 units above the waypoint, with lanes at X -4.7, 0 and 4.7, like the other
	/// packs.
	/// </summary>
	void InstantiateRevivePackOnCenterLane(int Point1, int Point2)
	{
		Instantiate(RevivePack, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position + new Vector3(0F,2F,0F), Quaternion.identity); 
	}
	void InstantiateRevivePackOnRightLane(int Point1, int Point2)
	{
		Instantiate(RevivePack, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position + new Vector3(4.7F,2F,0F), Quaternion.identity); 
	}
	void InstantiateRevivePackOnLeftLane(int Point1, int Point2)
	{
		Instantiate(RevivePack, PathParent.transform.GetChild(Random.Range(Point1,Point2+1)-1).transform.position + new Vector3(-4.7F,2F,0F), Quaternion.identity); 
	}
}
