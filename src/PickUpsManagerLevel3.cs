/*
 * Spawns pickup prefabs (cash, fuel, health, boost, slow motion, revive) at points along a track,
 * choosing lanes and some points at random. Start places the first batch. Update then watches the
 * lap counter and the player's current point. When the player nears the end of each of laps 1 to
 * 5, it places the next batch once. Every placement goes through small helpers. Each helper picks
 * a child of PathParent by point number, lifts it and shifts it sideways by a fixed lane offset,
 * then clones the prefab there. All spawning is random through UnityEngine.Random, so each run
 * gives a different layout.
 */
using UnityEngine;

/// <summary>
/// All public fields are meant to be assigned in the Unity inspector. Start and the first Update
/// dereference PathParent, PlayerhoMove and LCMCS without checks.
/// </summary>
public class PickUpsManagerLevel3 : MonoBehaviour
{
    /// <summary>
    /// Its children, in sibling order, are the track points. Point number n maps to child index n -
    /// 1. The highest point used here is 96 (child 95), so the parent needs at least 96 children.
    /// </summary>
    public GameObject PathParent;
    /// <summary>
    /// Only its currentPoint value is read, once per frame in Update. It is compared with 95 to
    /// detect the end of a lap.
    /// </summary>
    public hoMove PlayerhoMove;
    /// <summary>
    /// Prefabs are only cloned, never changed. FuelPackk and HealthPackk are spelled with a double
    /// k, and the helpers refer to them by those names.
    /// </summary>
    public GameObject FuelPackk;
    public GameObject HealthPackk;
    public GameObject CashPack;
    public GameObject SlowMotionPack;
    public GameObject BoostPack;
    /// <summary>
    /// Only the revive helpers clone this prefab.
    /// </summary>
    public GameObject RevivePack;
    /// <summary>
    /// Only CurrentLap is read. It selects which of the five end-of-lap blocks in Update can fire.
    /// </summary>
    public LapCountManagerCS LCMCS;

    // Use this for initialization
    void Start()
    {
        // Update only spawns once a lap is nearly done, so the items for the first lap must be
        // placed here, before the player starts moving.
        PlaceLap1Cashh();

        // The first lap gets cash and health only. Fuel and boost first appear in the batch placed
        // near the end of lap 1.
        PlaceLap1Healthh();

    }


    /// <summary>
    /// There is one latch per end-of-lap trigger. The condition stays true for many frames while
    /// the player sits at or beyond point 95, so without these latches a batch would spawn on every
    /// such frame. Nothing here resets them, so each trigger fires at most once in this component's
    /// lifetime.
    /// </summary>
    private bool once1;
    private bool once2;
    private bool once3;
    private bool once4;
    private bool once5;
    // Update is called once per frame
    void Update()
    {
        // Fires on the first frame where the lap is 1 and the player has reached point 95 or
        // later. For example, currentPoint 94 does nothing, and 95 or 96 places the batch for the
        // next lap.
        if (LCMCS.CurrentLap == 1 && PlayerhoMove.currentPoint >= 95 && !once1)
        {
            // The latch is set before spawning, so the next frame cannot enter this block even
            // though its lap and point test still passes.
            once1 = true;
            print("place Lap2 Items");
            // The cash layout is rolled again for each lap, so the lanes usually differ from the
            // previous lap's cash.
            PlaceLap1Cashh();
            PlaceLap2Fuell();
            PlaceLap2Boostt();
        }
        // The same check for lap 2. The batch adds health and slow motion along with fuel. The lap
        // 1 latch does not block this, because CurrentLap no longer equals 1.
        if (LCMCS.CurrentLap == 2 && PlayerhoMove.currentPoint >= 95 && !once2)
        {
            once2 = true;
            print("place Lap3 Items");
            PlaceLap1Cashh();
            PlaceLap3Fuell();
            PlaceLap3Healthh();
            PlaceLap3SlowMotionn();
        }
        // The lap 3 trigger places fuel, health and a boost at points 56–57 for the following lap.
        if (LCMCS.CurrentLap == 3 && PlayerhoMove.currentPoint >= 95 && !once3)
        {
            once3 = true;
            print("place Lap4 Items");
            PlaceLap1Cashh();
            PlaceLap4Fuell();
            PlaceLap4Healthh();
            PlaceLap4Boostt();
        }
        // The lap 4 trigger is the only path in this class that places a revive pack.
        if (LCMCS.CurrentLap == 4 && PlayerhoMove.currentPoint >= 95 && !once4)
        {
            once4 = true;
            print("place Lap5 Items");
            PlaceLap1Cashh();
            PlaceLap5Fuell();
            PlaceLap5SlowMotionn();
            PlaceLap5Revivee();
        }
        // This is the last trigger. At lap 6 or beyond no block matches, so no more items are
        // placed.
        if (LCMCS.CurrentLap == 5 && PlayerhoMove.currentPoint >= 95 && !once5)
        {
            once5 = true;
            print("place Lap6 Items");
            PlaceLap1Cashh();
            PlaceLap6Fuell();
            PlaceLap6Healthh();
        }
    }

    /// <summary>
    /// Lays out five groups of three cash packs. Each group rolls its own lane. Random.Range with
    /// int arguments excludes the maximum, so Random.Range(1, 4) gives 1, 2 or 3 with equal chance,
    /// and no default is needed. Every call passes the same point twice, so the point is fixed and
    /// only the lane is random.
    /// </summary>
    void PlaceLap1Cashh()
    {
        // Points 11, 13 and 15 are spread over every other point. Case 1 is the right lane (x +
        // 4.7), case 2 the center and case 3 the left (x - 4.7).
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateCashPackOnRightLane(11, 11);
                InstantiateCashPackOnRightLane(13, 13);
                InstantiateCashPackOnRightLane(15, 15);
                break;
            case 2:
                InstantiateCashPackOnCenterLane(11, 11);
                InstantiateCashPackOnCenterLane(13, 13);
                InstantiateCashPackOnCenterLane(15, 15);
                break;
            case 3:
                InstantiateCashPackOnLeftLane(11, 11);
                InstantiateCashPackOnLeftLane(13, 13);
                InstantiateCashPackOnLeftLane(15, 15);
                break;
        }
        // This group uses three consecutive points, 26 to 28, so its packs sit closer together
        // than the first group's.
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateCashPackOnRightLane(26, 26);
                InstantiateCashPackOnRightLane(27, 27);
                InstantiateCashPackOnRightLane(28, 28);
                break;
            case 2:
                InstantiateCashPackOnCenterLane(26, 26);
                InstantiateCashPackOnCenterLane(27, 27);
                InstantiateCashPackOnCenterLane(28, 28);
                break;
            case 3:
                InstantiateCashPackOnLeftLane(26, 26);
                InstantiateCashPackOnLeftLane(27, 27);
                InstantiateCashPackOnLeftLane(28, 28);
                break;
        }
        // Points 50, 52 and 54, spaced like the first group.
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateCashPackOnRightLane(50, 50);
                InstantiateCashPackOnRightLane(52, 52);
                InstantiateCashPackOnRightLane(54, 54);
                break;
            case 2:
                InstantiateCashPackOnCenterLane(50, 50);
                InstantiateCashPackOnCenterLane(52, 52);
                InstantiateCashPackOnCenterLane(54, 54);
                break;
            case 3:
                InstantiateCashPackOnLeftLane(50, 50);
                InstantiateCashPackOnLeftLane(52, 52);
                InstantiateCashPackOnLeftLane(54, 54);
                break;
        }

        // Points 70 to 72, consecutive like the second group.
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateCashPackOnRightLane(70, 70);
                InstantiateCashPackOnRightLane(71, 71);
                InstantiateCashPackOnRightLane(72, 72);
                break;
            case 2:
                InstantiateCashPackOnCenterLane(70, 70);
                InstantiateCashPackOnCenterLane(71, 71);
                InstantiateCashPackOnCenterLane(72, 72);
                break;
            case 3:
                InstantiateCashPackOnLeftLane(70, 70);
                InstantiateCashPackOnLeftLane(71, 71);
                InstantiateCashPackOnLeftLane(72, 72);
                break;
        }

        // Points 94 to 96 hold the highest index in the class (child 95). They surround the point
        // 95 that triggers the next batch in Update.
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateCashPackOnRightLane(94, 94);
                InstantiateCashPackOnRightLane(95, 95);
                InstantiateCashPackOnRightLane(96, 96);
                break;
            case 2:
                InstantiateCashPackOnCenterLane(94, 94);
                InstantiateCashPackOnCenterLane(95, 95);
                InstantiateCashPackOnCenterLane(96, 96);
                break;
            case 3:
                InstantiateCashPackOnLeftLane(94, 94);
                InstantiateCashPackOnLeftLane(95, 95);
                InstantiateCashPackOnLeftLane(96, 96);
                break;
        }

    }

    /// <summary>
    /// Two trios of fuel at 30–32 and 80–82, each in one lane picked at random. The case order here
    /// is center, left, right, while cash uses right, center, left. Each lane still has a
    /// one-in-three chance.
    /// </summary>
    void PlaceLap1Fuell()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateFuelPack(30, 30);
                InstantiateFuelPack(31, 31);
                InstantiateFuelPack(32, 32);
                break;
            case 2:
                InstantiateFuelPackOnLeftLane(30, 30);
                InstantiateFuelPackOnLeftLane(31, 31);
                InstantiateFuelPackOnLeftLane(32, 32);
                break;
            case 3:
                InstantiateFuelPackOnRightLane(30, 30);
                InstantiateFuelPackOnRightLane(31, 31);
                InstantiateFuelPackOnRightLane(32, 32);
                break;
        }
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateFuelPack(80, 80);
                InstantiateFuelPack(81, 81);
                InstantiateFuelPack(82, 82);
                break;
            case 2:
                InstantiateFuelPackOnLeftLane(80, 80);
                InstantiateFuelPackOnLeftLane(81, 81);
                InstantiateFuelPackOnLeftLane(82, 82);
                break;
            case 3:
                InstantiateFuelPackOnRightLane(80, 80);
                InstantiateFuelPackOnRightLane(81, 81);
                InstantiateFuelPackOnRightLane(82, 82);
                break;
        }
    }

    /// <summary>
    /// Places a fuel trio at 3 to 5 in one random lane. Then places a diagonal of three packs
    /// across all lanes at 58 to 60.
    /// </summary>
    void PlaceLap2Fuell()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateFuelPack(3, 3);
                InstantiateFuelPack(4, 4);
                InstantiateFuelPack(5, 5);
                break;
            case 2:
                InstantiateFuelPackOnLeftLane(3, 3);
                InstantiateFuelPackOnLeftLane(4, 4);
                InstantiateFuelPackOnLeftLane(5, 5);
                break;
            case 3:
                InstantiateFuelPackOnRightLane(3, 3);
                InstantiateFuelPackOnRightLane(4, 4);
                InstantiateFuelPackOnRightLane(5, 5);
                break;
        }
        // Random.Range(1, 3) yields only 1 or 2. Both branches place right at 58, center at 59 and
        // left at 60, so this layout comes out the same every time.
        switch (Random.Range(1, 3))
        {
            case 1:
                InstantiateFuelPackOnRightLane(58, 58);
                InstantiateFuelPack(59, 59);
                InstantiateFuelPackOnLeftLane(60, 60);
                break;
            case 2:
                InstantiateFuelPackOnRightLane(58, 58);
                InstantiateFuelPack(59, 59);
                InstantiateFuelPackOnLeftLane(60, 60);
                break;
        }
    }


    /// <summary>
    /// The first switch places a diagonal in one of two directions: right at 3 and left at 7, or
    /// right at 7 and left at 3. The center pack is at 5 either way. The trios at 30–32 and 80–82
    /// follow the same pattern as the first-lap fuel.
    /// </summary>
    void PlaceLap3Fuell()
    {
        switch (Random.Range(1, 3))
        {
            case 1:
                InstantiateFuelPackOnRightLane(3, 3);
                InstantiateFuelPack(5, 5);
                InstantiateFuelPackOnLeftLane(7, 7);
                break;
            case 2:
                InstantiateFuelPackOnRightLane(7, 7);
                InstantiateFuelPack(5, 5);
                InstantiateFuelPackOnLeftLane(3, 3);
                break;
        }
        // Same three-lane roll as the first-lap fuel trio at 30 to 32.
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateFuelPack(30, 30);
                InstantiateFuelPack(31, 31);
                InstantiateFuelPack(32, 32);
                break;
            case 2:
                InstantiateFuelPackOnLeftLane(30, 30);
                InstantiateFuelPackOnLeftLane(31, 31);
                InstantiateFuelPackOnLeftLane(32, 32);
                break;
            case 3:
                InstantiateFuelPackOnRightLane(30, 30);
                InstantiateFuelPackOnRightLane(31, 31);
                InstantiateFuelPackOnRightLane(32, 32);
                break;
        }
        // The second trio at 80 to 82, with its lane rolled separately from the 30 to 32 group.
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateFuelPack(80, 80);
                InstantiateFuelPack(81, 81);
                InstantiateFuelPack(82, 82);
                break;
            case 2:
                InstantiateFuelPackOnLeftLane(80, 80);
                InstantiateFuelPackOnLeftLane(81, 81);
                InstantiateFuelPackOnLeftLane(82, 82);
                break;
            case 3:
                InstantiateFuelPackOnRightLane(80, 80);
                InstantiateFuelPackOnRightLane(81, 81);
                InstantiateFuelPackOnRightLane(82, 82);
                break;
        }

    }

    /// <summary>
    /// A trio at 3 to 5 in one random lane, then a single fuel pack. The single pack's point
    /// depends on the lane drawn: center at 58, left at 59, right at 60.
    /// </summary>
    void PlaceLap4Fuell()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateFuelPack(3, 3);
                InstantiateFuelPack(4, 4);
                InstantiateFuelPack(5, 5);
                break;
            case 2:
                InstantiateFuelPackOnLeftLane(3, 3);
                InstantiateFuelPackOnLeftLane(4, 4);
                InstantiateFuelPackOnLeftLane(5, 5);
                break;
            case 3:
                InstantiateFuelPackOnRightLane(3, 3);
                InstantiateFuelPackOnRightLane(4, 4);
                InstantiateFuelPackOnRightLane(5, 5);
                break;
        }
        // Only one pack spawns in this switch, not three.
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateFuelPack(58, 58);
                break;
            case 2:
                InstantiateFuelPackOnLeftLane(59, 59);
                break;
            case 3:
                InstantiateFuelPackOnRightLane(60, 60);
                break;
        }
    }

    /// <summary>
    /// Uses the same layout as the first-lap fuel: two trios at 30–32 and 80–82, each with its own
    /// random lane.
    /// </summary>
    void PlaceLap5Fuell()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateFuelPack(30, 30);
                InstantiateFuelPack(31, 31);
                InstantiateFuelPack(32, 32);
                break;
            case 2:
                InstantiateFuelPackOnLeftLane(30, 30);
                InstantiateFuelPackOnLeftLane(31, 31);
                InstantiateFuelPackOnLeftLane(32, 32);
                break;
            case 3:
                InstantiateFuelPackOnRightLane(30, 30);
                InstantiateFuelPackOnRightLane(31, 31);
                InstantiateFuelPackOnRightLane(32, 32);
                break;
        }
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateFuelPack(80, 80);
                InstantiateFuelPack(81, 81);
                InstantiateFuelPack(82, 82);
                break;
            case 2:
                InstantiateFuelPackOnLeftLane(80, 80);
                InstantiateFuelPackOnLeftLane(81, 81);
                InstantiateFuelPackOnLeftLane(82, 82);
                break;
            case 3:
                InstantiateFuelPackOnRightLane(80, 80);
                InstantiateFuelPackOnRightLane(81, 81);
                InstantiateFuelPackOnRightLane(82, 82);
                break;
        }

    }

    /// <summary>
    /// Uses the same layout as the second-lap fuel: a random-lane trio at 3 to 5, then the fixed
    /// diagonal at 58 to 60.
    /// </summary>
    void PlaceLap6Fuell()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateFuelPack(3, 3);
                InstantiateFuelPack(4, 4);
                InstantiateFuelPack(5, 5);
                break;
            case 2:
                InstantiateFuelPackOnLeftLane(3, 3);
                InstantiateFuelPackOnLeftLane(4, 4);
                InstantiateFuelPackOnLeftLane(5, 5);
                break;
            case 3:
                InstantiateFuelPackOnRightLane(3, 3);
                InstantiateFuelPackOnRightLane(4, 4);
                InstantiateFuelPackOnRightLane(5, 5);
                break;
        }
        // As in the second-lap fuel, both possible draws give right 58, center 59, left 60.
        switch (Random.Range(1, 3))
        {
            case 1:
                InstantiateFuelPackOnRightLane(58, 58);
                InstantiateFuelPack(59, 59);
                InstantiateFuelPackOnLeftLane(60, 60);
                break;
            case 2:
                InstantiateFuelPackOnRightLane(58, 58);
                InstantiateFuelPack(59, 59);
                InstantiateFuelPackOnLeftLane(60, 60);
                break;
        }
    }

    /// <summary>
    /// Places one health pack. Both the lane and the point (84 or 85) are random.
    /// </summary>
    void PlaceLap1Healthh()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                // The helper draws Random.Range(84, 86), which gives 84 or 85, then subtracts 1.
                // The pack lands on child 83 or 84.
                InstantiateHealthPack(84, 85);
                break;
            case 2:
                InstantiateHealthPackOnLeftLane(84, 85);
                break;
            case 3:
                InstantiateHealthPackOnRightLane(84, 85);
                break;
        }
    }

    /// <summary>
    /// Places two health packs, one near the lap start (6 or 7) and one at 75 or 76. Each rolls its
    /// lane and point separately.
    /// </summary>
    void PlaceLap2Healthh()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateHealthPack(6, 7);
                break;
            case 2:
                InstantiateHealthPackOnLeftLane(6, 7);
                break;
            case 3:
                InstantiateHealthPackOnRightLane(6, 7);
                break;
        }
        // The second health pack rolls its own lane, independent of the first.
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateHealthPack(75, 76);
                break;
            case 2:
                InstantiateHealthPackOnLeftLane(75, 76);
                break;
            case 3:
                InstantiateHealthPackOnRightLane(75, 76);
                break;
        }
    }

    /// <summary>
    /// Places one health pack at 56 or 57 in a random lane.
    /// </summary>
    void PlaceLap3Healthh()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateHealthPack(56, 57);
                break;
            case 2:
                InstantiateHealthPackOnLeftLane(56, 57);
                break;
            case 3:
                InstantiateHealthPackOnRightLane(56, 57);
                break;
        }

    }

    /// <summary>
    /// Places one health pack at 75 or 76 in a random lane.
    /// </summary>
    void PlaceLap4Healthh()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateHealthPack(75, 76);
                break;
            case 2:
                InstantiateHealthPackOnLeftLane(75, 76);
                break;
            case 3:
                InstantiateHealthPackOnRightLane(75, 76);
                break;
        }
    }

    /// <summary>
    /// Uses the same single-pack layout as the third-lap health, at 56 or 57.
    /// </summary>
    void PlaceLap5Healthh()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateHealthPack(56, 57);
                break;
            case 2:
                InstantiateHealthPackOnLeftLane(56, 57);
                break;
            case 3:
                InstantiateHealthPackOnRightLane(56, 57);
                break;
        }
    }

    /// <summary>
    /// Uses the same single-pack layout as the fourth-lap health, at 75 or 76.
    /// </summary>
    void PlaceLap6Healthh()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateHealthPack(75, 76);
                break;
            case 2:
                InstantiateHealthPackOnLeftLane(75, 76);
                break;
            case 3:
                InstantiateHealthPackOnRightLane(75, 76);
                break;
        }
    }

    /// <summary>
    /// Places one boost pack near point 75. The right-lane case passes (75, 75), so it always lands
    /// on point 75. The center and left cases may land on 75 or 76.
    /// </summary>
    void PlaceLap1Boostt()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateBoostPackOnRightLane(75, 75);
                break;
            case 2:
                InstantiateBoostPackOnCenterLane(75, 76);
                break;
            case 3:
                InstantiateBoostPackOnLeftLane(75, 76);
                break;
        }
    }

    /// <summary>
    /// Places one boost pack at 84 or 85 in a random lane. Boost packs sit 2.5 units above the path
    /// point.
    /// </summary>
    void PlaceLap2Boostt()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateBoostPackOnRightLane(84, 85);
                break;
            case 2:
                InstantiateBoostPackOnCenterLane(84, 85);
                break;
            case 3:
                InstantiateBoostPackOnLeftLane(84, 85);
                break;
        }
    }

    /// <summary>
    /// Places two boosts, one at 20–21 and one around 75. The second keeps the fixed point 75 for
    /// the right lane, as in the first-lap boost.
    /// </summary>
    void PlaceLap3Boostt()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateBoostPackOnRightLane(20, 21);
                break;
            case 2:
                InstantiateBoostPackOnCenterLane(20, 21);
                break;
            case 3:
                InstantiateBoostPackOnLeftLane(20, 21);
                break;
        }
        // Rolled independently of the 20–21 boost, so both may end up in the same lane.
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateBoostPackOnRightLane(75, 75);
                break;
            case 2:
                InstantiateBoostPackOnCenterLane(75, 76);
                break;
            case 3:
                InstantiateBoostPackOnLeftLane(75, 76);
                break;
        }

    }

    /// <summary>
    /// Places one boost pack at 56 or 57 in a random lane.
    /// </summary>
    void PlaceLap4Boostt()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateBoostPackOnRightLane(56, 57);
                break;
            case 2:
                InstantiateBoostPackOnCenterLane(56, 57);
                break;
            case 3:
                InstantiateBoostPackOnLeftLane(56, 57);
                break;
        }
    }

    /// <summary>
    /// Uses the same two-boost layout as the third-lap boost: 20–21 and around 75.
    /// </summary>
    void PlaceLap5Boostt()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateBoostPackOnRightLane(20, 21);
                break;
            case 2:
                InstantiateBoostPackOnCenterLane(20, 21);
                break;
            case 3:
                InstantiateBoostPackOnLeftLane(20, 21);
                break;
        }
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateBoostPackOnRightLane(75, 75);
                break;
            case 2:
                InstantiateBoostPackOnCenterLane(75, 76);
                break;
            case 3:
                InstantiateBoostPackOnLeftLane(75, 76);
                break;
        }

    }

    /// <summary>
    /// Uses the same layout as the fourth-lap boost, at 56 or 57.
    /// </summary>
    void PlaceLap6Boostt()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateBoostPackOnRightLane(56, 57);
                break;
            case 2:
                InstantiateBoostPackOnCenterLane(56, 57);
                break;
            case 3:
                InstantiateBoostPackOnLeftLane(56, 57);
                break;
        }
    }

    /// <summary>
    /// Places two slow-motion packs. Each range spans four points, so the point is drawn from 40–43
    /// or 60–63 (child 39–42 or 59–62), with a random lane.
    /// </summary>
    void PlaceLap1SlowMotionn()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateSlowMotionPackOnRightLane(40, 43);
                break;
            case 2:
                InstantiateSlowMotionPackOnCenterLane(40, 43);
                break;
            case 3:
                InstantiateSlowMotionPackOnLeftLane(40, 43);
                break;
        }
        // Rolled independently of the 40–43 pack.
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateSlowMotionPackOnRightLane(60, 63);
                break;
            case 2:
                InstantiateSlowMotionPackOnCenterLane(60, 63);
                break;
            case 3:
                InstantiateSlowMotionPackOnLeftLane(60, 63);
                break;
        }

    }

    /// <summary>
    /// Places one slow-motion pack at 77 or 78 in a random lane.
    /// </summary>
    void PlaceLap2SlowMotionn()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateSlowMotionPackOnRightLane(77, 78);
                break;
            case 2:
                InstantiateSlowMotionPackOnCenterLane(77, 78);
                break;
            case 3:
                InstantiateSlowMotionPackOnLeftLane(77, 78);
                break;
        }
    }

    /// <summary>
    /// Places one slow-motion pack, drawn from points 60 to 63 with a random lane.
    /// </summary>
    void PlaceLap3SlowMotionn()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateSlowMotionPackOnRightLane(60, 63);
                break;
            case 2:
                InstantiateSlowMotionPackOnCenterLane(60, 63);
                break;
            case 3:
                InstantiateSlowMotionPackOnLeftLane(60, 63);
                break;
        }

    }

    /// <summary>
    /// Places two slow-motion packs, at 20–21 and 77–78, each with its own lane.
    /// </summary>
    void PlaceLap4SlowMotionn()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateSlowMotionPackOnRightLane(20, 21);
                break;
            case 2:
                InstantiateSlowMotionPackOnCenterLane(20, 21);
                break;
            case 3:
                InstantiateSlowMotionPackOnLeftLane(20, 21);
                break;
        }
        // The later pack of the two, with its own lane roll.
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateSlowMotionPackOnRightLane(77, 78);
                break;
            case 2:
                InstantiateSlowMotionPackOnCenterLane(77, 78);
                break;
            case 3:
                InstantiateSlowMotionPackOnLeftLane(77, 78);
                break;
        }

    }

    /// <summary>
    /// Places one slow-motion pack, drawn from points 40 to 43.
    /// </summary>
    void PlaceLap5SlowMotionn()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateSlowMotionPackOnRightLane(40, 43);
                break;
            case 2:
                InstantiateSlowMotionPackOnCenterLane(40, 43);
                break;
            case 3:
                InstantiateSlowMotionPackOnLeftLane(40, 43);
                break;
        }
    }

    /// <summary>
    /// Uses the same layout as the fourth-lap slow motion: one pack at 20–21 and one at 77–78.
    /// </summary>
    void PlaceLap6SlowMotionn()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateSlowMotionPackOnRightLane(20, 21);
                break;
            case 2:
                InstantiateSlowMotionPackOnCenterLane(20, 21);
                break;
            case 3:
                InstantiateSlowMotionPackOnLeftLane(20, 21);
                break;
        }
        // The later pack of the two, with its own lane roll.
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateSlowMotionPackOnRightLane(77, 78);
                break;
            case 2:
                InstantiateSlowMotionPackOnCenterLane(77, 78);
                break;
            case 3:
                InstantiateSlowMotionPackOnLeftLane(77, 78);
                break;
        }

    }

    /// <summary>
    /// Places one revive pack. Its point is drawn from 6 to 8, so three points are possible, and
    /// its lane is random.
    /// </summary>
    void PlaceLap1Revivee()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateRevivePackOnRightLane(6, 8);
                break;
            case 2:
                InstantiateRevivePackOnCenterLane(6, 8);
                break;
            case 3:
                InstantiateRevivePackOnLeftLane(6, 8);
                break;
        }
    }

    /// <summary>
    /// Places one revive pack drawn from points 39 to 42, so four points are possible.
    /// </summary>
    void PlaceLap2Revivee()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateRevivePackOnRightLane(39, 42);
                break;
            case 2:
                InstantiateRevivePackOnCenterLane(39, 42);
                break;
            case 3:
                InstantiateRevivePackOnLeftLane(39, 42);
                break;
        }

    }

    /// <summary>
    /// Uses the same layout as the first-lap revive, at points 6 to 8.
    /// </summary>
    void PlaceLap3Revivee()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateRevivePackOnRightLane(6, 8);
                break;
            case 2:
                InstantiateRevivePackOnCenterLane(6, 8);
                break;
            case 3:
                InstantiateRevivePackOnLeftLane(6, 8);
                break;
        }

    }

    /// <summary>
    /// Uses the same layout as the second-lap revive, at points 39 to 42.
    /// </summary>
    void PlaceLap4Revivee()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateRevivePackOnRightLane(39, 42);
                break;
            case 2:
                InstantiateRevivePackOnCenterLane(39, 42);
                break;
            case 3:
                InstantiateRevivePackOnLeftLane(39, 42);
                break;
        }

    }

    /// <summary>
    /// Places the only revive in the shown flow, near the start of the fifth lap, at points 6 to 8.
    /// </summary>
    void PlaceLap5Revivee()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateRevivePackOnRightLane(6, 8);
                break;
            case 2:
                InstantiateRevivePackOnCenterLane(6, 8);
                break;
            case 3:
                InstantiateRevivePackOnLeftLane(6, 8);
                break;
        }
    }

    /// <summary>
    /// Uses the same layout as the second-lap revive, at points 39 to 42.
    /// </summary>
    void PlaceLap6Revivee()
    {
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateRevivePackOnRightLane(39, 42);
                break;
            case 2:
                InstantiateRevivePackOnCenterLane(39, 42);
                break;
            case 3:
                InstantiateRevivePackOnLeftLane(39, 42);
                break;
        }
    }

    /// <summary>
    /// Shared pattern for every spawn helper. Draw a point number between Point1 and Point2
    /// inclusive; the int maximum is exclusive, hence the + 1. Convert it to a zero-based child
    /// index with - 1. Take that child's world position and add a fixed offset. Clone the prefab
    /// there with no rotation. No reference to the clone is kept.
    /// </summary>
    void InstantiateFuelPack(int Point1, int Point2)
    {
        // Example: (3, 3) gives Random.Range(3, 4) = 3 and child index 2. The pack lands 2 units
        // above that point's position. A zero x offset makes this the center lane.
        Instantiate(FuelPackk, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(0, 2, 0), Quaternion.identity);
    }

    /// <summary>
    /// The + 4.7 is added in world space along world X. It does not follow which way the track runs
    /// at that point.
    /// </summary>
    void InstantiateFuelPackOnRightLane(int Point1, int Point2)
    {
        Instantiate(FuelPackk, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(4.7f, 2, 0), Quaternion.identity);
    }

    /// <summary>
    /// Mirrors the right-lane helper with - 4.7 on world X.
    /// </summary>
    void InstantiateFuelPackOnLeftLane(int Point1, int Point2)
    {
        Instantiate(FuelPackk, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(-4.7f, 2, 0), Quaternion.identity);
    }

    /// <summary>
    /// Health packs use the same 2-unit lift as fuel. Pointt1 and Pointt2 form the inclusive range,
    /// as in the fuel helpers.
    /// </summary>
    void InstantiateHealthPack(int Pointt1, int Pointt2)
    {
        Instantiate(HealthPackk, PathParent.transform.GetChild(Random.Range(Pointt1, Pointt2 + 1) - 1).transform.position + new Vector3(0, 2, 0), Quaternion.identity);
    }

    /// <summary>
    /// Center health position plus 4.7 on world X.
    /// </summary>
    void InstantiateHealthPackOnRightLane(int Pointt1, int Pointt2)
    {
        Instantiate(HealthPackk, PathParent.transform.GetChild(Random.Range(Pointt1, Pointt2 + 1) - 1).transform.position + new Vector3(4.7f, 2, 0), Quaternion.identity);
    }

    /// <summary>
    /// Center health position minus 4.7 on world X.
    /// </summary>
    void InstantiateHealthPackOnLeftLane(int Pointt1, int Pointt2)
    {
        Instantiate(HealthPackk, PathParent.transform.GetChild(Random.Range(Pointt1, Pointt2 + 1) - 1).transform.position + new Vector3(-4.7f, 2, 0), Quaternion.identity);
    }

    /// <summary>
    /// Cash sits 2.5 units up rather than 2, like the boost packs.
    /// </summary>
    void InstantiateCashPackOnCenterLane(int Point1, int Point2)
    {
        Instantiate(CashPack, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(0, 2.5f, 0), Quaternion.identity);
    }

    /// <summary>
    /// Same 2.5 lift as center cash, shifted + 4.7 on world X.
    /// </summary>
    void InstantiateCashPackOnRightLane(int Point1, int Point2)
    {
        Instantiate(CashPack, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(4.7f, 2.5f, 0), Quaternion.identity);
    }

    /// <summary>
    /// Same 2.5 lift as center cash, shifted - 4.7 on world X.
    /// </summary>
    void InstantiateCashPackOnLeftLane(int Point1, int Point2)
    {
        Instantiate(CashPack, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(-4.7f, 2.5f, 0), Quaternion.identity);
    }

    /// <summary>
    /// Slow-motion packs use the 2-unit lift.
    /// </summary>
    void InstantiateSlowMotionPackOnCenterLane(int Point1, int Point2)
    {
        Instantiate(SlowMotionPack, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(0, 2, 0), Quaternion.identity);

    }

    /// <summary>
    /// Shifted + 4.7 on world X, with the 2-unit lift.
    /// </summary>
    void InstantiateSlowMotionPackOnRightLane(int Point1, int Point2)
    {
        Instantiate(SlowMotionPack, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(4.7f, 2, 0), Quaternion.identity);

    }

    /// <summary>
    /// Shifted - 4.7 on world X.
    /// </summary>
    void InstantiateSlowMotionPackOnLeftLane(int Point1, int Point2)
    {
        Instantiate(SlowMotionPack, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(-4.7f, 2, 0), Quaternion.identity);
    }

    /// <summary>
    /// Boost packs use the 2.5-unit lift, matching cash.
    /// </summary>
    void InstantiateBoostPackOnCenterLane(int Point1, int Point2)
    {
        Instantiate(BoostPack, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(0, 2.5f, 0), Quaternion.identity);
    }

    /// <summary>
    /// Shifted + 4.7 on world X at 2.5 units up.
    /// </summary>
    void InstantiateBoostPackOnRightLane(int Point1, int Point2)
    {
        Instantiate(BoostPack, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(4.7f, 2.5f, 0), Quaternion.identity);
    }

    /// <summary>
    /// Shifted - 4.7 on world X at 2.5 units up.
    /// </summary>
    void InstantiateBoostPackOnLeftLane(int Point1, int Point2)
    {
        Instantiate(BoostPack, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(-4.7f, 2.5f, 0), Quaternion.identity);
    }

    /// <summary>
    /// Revive packs use the 2-unit lift.
    /// </summary>
    void InstantiateRevivePackOnCenterLane(int Point1, int Point2)
    {
        Instantiate(RevivePack, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(0, 2, 0), Quaternion.identity);
    }

    /// <summary>
    /// Shifted + 4.7 on world X.
    /// </summary>
    void InstantiateRevivePackOnRightLane(int Point1, int Point2)
    {
        Instantiate(RevivePack, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(4.7f, 2, 0), Quaternion.identity);
    }

    /// <summary>
    /// Shifted - 4.7 on world X.
    /// </summary>
    void InstantiateRevivePackOnLeftLane(int Point1, int Point2)
    {
        Instantiate(RevivePack, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(-4.7f, 2, 0), Quaternion.identity);
    }
}
