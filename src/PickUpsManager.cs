/*
 * Spawns fuel and health pickups at points along a path, once per lap. Update watches
 * LCM.CurrentLap and runs a lap's placement method the first time it sees each lap from 1 to 4.
 * Each placement draws a random point number from an Inspector-set range, maps it to a child of
 * PathParent and instantiates a pack at that child's position. Lane variants shift the pack
 * sideways. The lap methods differ only in which ranges, lane choices and pack counts they use.
 */
using UnityEngine;

public class PickUpsManager : MonoBehaviour {

    //Values to calculate the dstsnce on the parth
    public GameObject PathParent;

    /// <summary>
    /// Pairs 1–2 and 3–4 of each lap form inclusive ranges of 1-based path point numbers. Fuel rows
    /// add up to 3 to both ends of a range, so Point4 + 3 must still lie on the path.
    /// </summary>
    public int Lap1_FuelPoint1 = 1000;
    public int Lap1_FuelPoint2 = 1000;
    public int Lap1_FuelPoint3 = 1000;
    public int Lap1_FuelPoint4 = 1000;

    public int Lap2_FuelPoint1 = 1000;
    public int Lap2_FuelPoint2 = 1000;
    public int Lap2_FuelPoint3 = 1000;
    public int Lap2_FuelPoint4 = 1000;

    public int Lap3_FuelPoint1 = 1000;
    public int Lap3_FuelPoint2 = 1000;
    public int Lap3_FuelPoint3 = 1000;
    public int Lap3_FuelPoint4 = 1000;

    public int Lap4_FuelPoint1 = 1000;
    public int Lap4_FuelPoint2 = 1000;
    public int Lap4_FuelPoint3 = 1000;
    public int Lap4_FuelPoint4 = 1000;

    //HealthPacks

    public int Lap1_HealthPoint1 = 1000;
    public int Lap1_HealthPoint2 = 1000;
    public int Lap1_HealthPoint3 = 1000;
    public int Lap1_HealthPoint4 = 1000;

    public int Lap2_HealthPoint1 = 1000;
    public int Lap2_HealthPoint2 = 1000;
    public int Lap2_HealthPoint3 = 1000;
    public int Lap2_HealthPoint4 = 1000;

    public int Lap3_HealthPoint1 = 1000;
    public int Lap3_HealthPoint2 = 1000;
    public int Lap3_HealthPoint3 = 1000;
    public int Lap3_HealthPoint4 = 1000;

    public int Lap4_HealthPoint1 = 1000;
    public int Lap4_HealthPoint2 = 1000;
    public int Lap4_HealthPoint3 = 1000;
    public int Lap4_HealthPoint4 = 1000;

    public hoMove PlayerHomove;
    public LapCountManagerCS LCM;

    /// <summary>
    /// One flag per lap number. They are set but never cleared, so each lap's items are placed at
    /// most once for the life of this component, and a lap that CurrentLap jumps over gets no
    /// items.
    /// </summary>
    bool once1, once2, once3, once4, once5, once6;
    public GameObject FuelPackk;
    public GameObject HealthPackk;

    void Start() {

    }

    // Update is called once per frame
    void Update() {

        // The else-if chain handles at most one lap per frame. Laps 5 and 6 only set their flags
        // and place nothing, and values outside 1 to 6 match no branch.
        if (LCM.CurrentLap == 1 && !once1)
        {
            once1 = true;
            PlaceLap1Items();
        }
        else if (LCM.CurrentLap == 2 && !once2)
        {
            once2 = true;
            PlaceLap2Items();
        }
        else if (LCM.CurrentLap == 3 && !once3)
        {
            once3 = true;
            PlaceLap3Items();
        }
        else if (LCM.CurrentLap == 4 && !once4)
        {
            once4 = true;
            PlaceLap4Items();
        }
        else if (LCM.CurrentLap == 5 && !once5)
        {
            once5 = true;
        }
        else if (LCM.CurrentLap == 6 && !once6)
        {
            once6 = true;
        }
    }

    void InstantiateFuelPack(int Point1, int Point2) {
        // Random.Range with int arguments excludes the upper bound, so the + 1 makes Point2
        // reachable. The - 1 turns a 1-based point number into a 0-based child index: Point1 5 and
        // Point2 8 pick a point from 5 to 8, which is child 4 to 7. Both values must lie between 1
        // and PathParent's child count, or GetChild fails, so the 1000 defaults need a path at
        // least that long.
        Instantiate(FuelPackk, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position, Quaternion.identity);
    }

    void InstantiateFuelPackOnRightLane(int Point1, int Point2) {
        // The 14.5 shift is added in world space along X, whatever the path's direction at that
        // point; the left-lane variant uses -14.5.
        Instantiate(FuelPackk, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(14.5f, 0, 0), Quaternion.identity);
    }

    void InstantiateFuelPackOnLeftLane(int Point1, int Point2) {
        Instantiate(FuelPackk, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(-14.5f, 0, 0), Quaternion.identity);
    }

    void InstantiateHealthPack(int Pointt1, int Pointt2) {
        // Health helpers use the same point-to-child mapping with HealthPackk as the prefab. All
        // packs are spawned unrotated and unparented.
        Instantiate(HealthPackk, PathParent.transform.GetChild(Random.Range(Pointt1, Pointt2 + 1) - 1).transform.position, Quaternion.identity);
    }

    void InstantiateHealthPackOnRightLane(int Pointt1, int Pointt2) {
        Instantiate(HealthPackk, PathParent.transform.GetChild(Random.Range(Pointt1, Pointt2 + 1) - 1).transform.position + new Vector3(14.5f, 0, 0), Quaternion.identity);
    }

    void InstantiateHealthPackOnLeftLane(int Pointt1, int Pointt2) {
        Instantiate(HealthPackk, PathParent.transform.GetChild(Random.Range(Pointt1, Pointt2 + 1) - 1).transform.position + new Vector3(-14.5f, 0, 0), Quaternion.identity);
    }

    void PlaceLap1Items() {

        // Range(1, 3) yields 1 or 2, so lap 1's fuel row goes on the left or right lane, never the
        // centre.
        switch (Random.Range(1, 3))
        {
            case 1:
                InstantiateFuelPackOnLeftLane(Lap1_FuelPoint3, Lap1_FuelPoint4);
                // Each pack in the row draws from the range shifted by one more point. FuelPoint3
                // 10 and FuelPoint4 12 give draws from 10–12, 11–13, 12–14 and 13–15. The draws
                // are independent, so two packs can fall on the same point.
                InstantiateFuelPackOnLeftLane(Lap1_FuelPoint3 + 1, Lap1_FuelPoint4 + 1);
                InstantiateFuelPackOnLeftLane(Lap1_FuelPoint3 + 2, Lap1_FuelPoint4 + 2);
                InstantiateFuelPackOnLeftLane(Lap1_FuelPoint3 + 3, Lap1_FuelPoint4 + 3);
                break;
            case 2:
                InstantiateFuelPackOnRightLane(Lap1_FuelPoint3, Lap1_FuelPoint4);
                InstantiateFuelPackOnRightLane(Lap1_FuelPoint3 + 1, Lap1_FuelPoint4 + 1);
                InstantiateFuelPackOnRightLane(Lap1_FuelPoint3 + 2, Lap1_FuelPoint4 + 2);
                InstantiateFuelPackOnRightLane(Lap1_FuelPoint3 + 3, Lap1_FuelPoint4 + 3);
                break;

        }

        // Range(1, 4) yields 1 to 3, choosing the centre, right or left lane for the single health
        // pack.
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateHealthPack(Lap1_HealthPoint3, Lap1_HealthPoint4);
                break;
            case 2:
                InstantiateHealthPackOnRightLane(Lap1_HealthPoint3, Lap1_HealthPoint4);
                break;
            case 3:
                InstantiateHealthPackOnLeftLane(Lap1_HealthPoint3, Lap1_HealthPoint4);
                break;


        }


    }

    void PlaceLap2Items() {

        // Lap 2 places two rows of four fuel packs, one from points 1–2 and one from 3–4, each on
        // its own lane drawn from three.
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateFuelPack(Lap2_FuelPoint1, Lap2_FuelPoint2);
                InstantiateFuelPack(Lap2_FuelPoint1 + 1, Lap2_FuelPoint2 + 1);
                InstantiateFuelPack(Lap2_FuelPoint1 + 2, Lap2_FuelPoint2 + 2);
                InstantiateFuelPack(Lap2_FuelPoint1 + 3, Lap2_FuelPoint2 + 3);

                break;
            case 2:
                InstantiateFuelPackOnRightLane(Lap2_FuelPoint1, Lap2_FuelPoint2);
                InstantiateFuelPackOnRightLane(Lap2_FuelPoint1 + 1, Lap2_FuelPoint2 + 1);
                InstantiateFuelPackOnRightLane(Lap2_FuelPoint1 + 2, Lap2_FuelPoint2 + 2);
                InstantiateFuelPackOnRightLane(Lap2_FuelPoint1 + 3, Lap2_FuelPoint2 + 3);
                break;
            case 3:

                InstantiateFuelPackOnLeftLane(Lap2_FuelPoint1, Lap2_FuelPoint2);
                InstantiateFuelPackOnLeftLane(Lap2_FuelPoint1 + 1, Lap2_FuelPoint2 + 1);
                InstantiateFuelPackOnLeftLane(Lap2_FuelPoint1 + 2, Lap2_FuelPoint2 + 2);
                InstantiateFuelPackOnLeftLane(Lap2_FuelPoint1 + 3, Lap2_FuelPoint2 + 3);
                break;

        }

        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateFuelPack(Lap2_FuelPoint3, Lap2_FuelPoint4);
                InstantiateFuelPack(Lap2_FuelPoint3 + 1, Lap2_FuelPoint4 + 1);
                InstantiateFuelPack(Lap2_FuelPoint3 + 2, Lap2_FuelPoint4 + 2);
                InstantiateFuelPack(Lap2_FuelPoint3 + 3, Lap2_FuelPoint4 + 3);
                break;
            case 2:
                InstantiateFuelPackOnRightLane(Lap2_FuelPoint3, Lap2_FuelPoint4);
                InstantiateFuelPackOnRightLane(Lap2_FuelPoint3 + 1, Lap2_FuelPoint4 + 1);
                InstantiateFuelPackOnRightLane(Lap2_FuelPoint3 + 2, Lap2_FuelPoint4 + 2);
                InstantiateFuelPackOnRightLane(Lap2_FuelPoint3 + 3, Lap2_FuelPoint4 + 3);
                break;
            case 3:
                InstantiateFuelPackOnLeftLane(Lap2_FuelPoint3, Lap2_FuelPoint4);
                InstantiateFuelPackOnLeftLane(Lap2_FuelPoint3 + 1, Lap2_FuelPoint4 + 1);
                InstantiateFuelPackOnLeftLane(Lap2_FuelPoint3 + 2, Lap2_FuelPoint4 + 2);
                InstantiateFuelPackOnLeftLane(Lap2_FuelPoint3 + 3, Lap2_FuelPoint4 + 3);
                break;

        }

        // Only two cases here, so lap 2's health pack lands in the centre or the right lane.
        switch (Random.Range(1, 3))
        {
            case 1:
                InstantiateHealthPack(Lap2_HealthPoint3, Lap2_HealthPoint4);
                break;
            case 2:
                InstantiateHealthPackOnRightLane(Lap2_HealthPoint3, Lap2_HealthPoint4);
                break;


        }


    }

    void PlaceLap3Items() {

        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateFuelPack(Lap3_FuelPoint1, Lap3_FuelPoint2);
                InstantiateFuelPack(Lap3_FuelPoint1 + 1, Lap3_FuelPoint2 + 1);
                InstantiateFuelPack(Lap3_FuelPoint1 + 2, Lap3_FuelPoint2 + 2);
                InstantiateFuelPack(Lap3_FuelPoint1 + 3, Lap3_FuelPoint2 + 3);

                break;
            case 2:
                InstantiateFuelPackOnRightLane(Lap3_FuelPoint1, Lap3_FuelPoint2);
                InstantiateFuelPackOnRightLane(Lap3_FuelPoint1 + 1, Lap3_FuelPoint2 + 1);
                InstantiateFuelPackOnRightLane(Lap3_FuelPoint1 + 2, Lap3_FuelPoint2 + 2);
                InstantiateFuelPackOnRightLane(Lap3_FuelPoint1 + 3, Lap3_FuelPoint2 + 3);
                break;
            case 3:

                InstantiateFuelPackOnLeftLane(Lap3_FuelPoint1, Lap3_FuelPoint2);
                InstantiateFuelPackOnLeftLane(Lap3_FuelPoint1 + 1, Lap3_FuelPoint2 + 1);
                InstantiateFuelPackOnLeftLane(Lap3_FuelPoint1 + 2, Lap3_FuelPoint2 + 2);
                InstantiateFuelPackOnLeftLane(Lap3_FuelPoint1 + 3, Lap3_FuelPoint2 + 3);
                break;

        }

        // The second lap 3 row chooses between the right and left lanes only.
        switch (Random.Range(1, 3))
        {
            case 1:
                InstantiateFuelPackOnRightLane(Lap3_FuelPoint3, Lap3_FuelPoint4);
                InstantiateFuelPackOnRightLane(Lap3_FuelPoint3 + 1, Lap3_FuelPoint4 + 1);
                InstantiateFuelPackOnRightLane(Lap3_FuelPoint3 + 2, Lap3_FuelPoint4 + 2);
                InstantiateFuelPackOnRightLane(Lap3_FuelPoint3 + 3, Lap3_FuelPoint4 + 3);
                break;
            case 2:
                InstantiateFuelPackOnLeftLane(Lap3_FuelPoint3, Lap3_FuelPoint4);
                InstantiateFuelPackOnLeftLane(Lap3_FuelPoint3 + 1, Lap3_FuelPoint4 + 1);
                InstantiateFuelPackOnLeftLane(Lap3_FuelPoint3 + 2, Lap3_FuelPoint4 + 2);
                InstantiateFuelPackOnLeftLane(Lap3_FuelPoint3 + 3, Lap3_FuelPoint4 + 3);
                break;


        }

        // Lap 3 gets two health packs: this one on a random lane from points 1–2, and a centre one
        // from points 3–4 placed unconditionally below.
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateHealthPack(Lap3_HealthPoint1, Lap3_HealthPoint2);
                break;
            case 2:
                InstantiateHealthPackOnRightLane(Lap3_HealthPoint1, Lap3_HealthPoint2);
                break;
            case 3:
                InstantiateHealthPackOnLeftLane(Lap3_HealthPoint1, Lap3_HealthPoint2);
                break;


        }

        InstantiateHealthPack(Lap3_HealthPoint3, Lap3_HealthPoint4);

    }

    void PlaceLap4Items() {
        // Lap 4's fuel row is always centred, with no lane draw, taken from points 1–2 shifted by
        // 0 to 3.
        InstantiateFuelPack(Lap4_FuelPoint1, Lap4_FuelPoint2);
        InstantiateFuelPack(Lap4_FuelPoint1 + 1, Lap4_FuelPoint2 + 1);
        InstantiateFuelPack(Lap4_FuelPoint1 + 2, Lap4_FuelPoint2 + 2);
        InstantiateFuelPack(Lap4_FuelPoint1 + 3, Lap4_FuelPoint2 + 3);

        // Each of lap 4's two health packs draws its lane separately, first from points 1–2 and
        // then from 3–4.
        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateHealthPack(Lap4_HealthPoint1, Lap4_HealthPoint2);
                break;
            case 2:
                InstantiateHealthPackOnRightLane(Lap4_HealthPoint1, Lap4_HealthPoint2);
                break;
            case 3:
                InstantiateHealthPackOnLeftLane(Lap4_HealthPoint1, Lap4_HealthPoint2);
                break;


        }

        switch (Random.Range(1, 4))
        {
            case 1:
                InstantiateHealthPack(Lap4_HealthPoint3, Lap4_HealthPoint4);
                break;
            case 2:
                InstantiateHealthPackOnRightLane(Lap4_HealthPoint3, Lap4_HealthPoint4);
                break;
            case 3:
                InstantiateHealthPackOnLeftLane(Lap4_HealthPoint3, Lap4_HealthPoint4);
                break;


        }

    }
}
