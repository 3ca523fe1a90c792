/*
 * Spawns fuel and health pickups along a path for laps 1 to 3, using the same lap polling and
 * point-to-child mapping as PickUpsManager but with fixed lanes. Update runs each lap's placement
 * once, guarded by a flag that is never cleared. Each placement method spawns four packs, two fuel
 * and two health, one per range pair. Lanes are hard-coded rather than drawn at random.
 */
using UnityEngine;

public class PickUpsManager2 : MonoBehaviour {

    //Values to calculate the dstsnce on the parth
    public GameObject PathParent;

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

    bool once1, once2, once3, once4, once5, once6;
    public GameObject FuelPackk;
    public GameObject HealthPackk;

    void Start() {

    }

    // Update is called once per frame
    void Update() {

        // At most one lap is handled per frame. A lap skipped by a jump in CurrentLap never gets
        // its items.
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
            // From lap 4 on, the branches only mark the lap as handled; no items are placed.
            once4 = true;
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
        // Random.Range over ints excludes its upper bound, hence Point2 + 1. The - 1 maps 1-based
        // point numbers to 0-based children, so Point1 3 and Point2 6 pick child 2 to 5. Values
        // must lie between 1 and PathParent's child count, which the 1000 defaults need.
        Instantiate(FuelPackk, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position, Quaternion.identity);
    }

    void InstantiateFuelPackOnRightLane(int Point1, int Point2) {
        // Lane variants shift by 14 units along world X, whatever the path's direction.
        Instantiate(FuelPackk, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(14f, 0, 0), Quaternion.identity);
    }

    void InstantiateFuelPackOnLeftLane(int Point1, int Point2) {
        Instantiate(FuelPackk, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(-14f, 0, 0), Quaternion.identity);
    }

    void InstantiateHealthPack(int Pointt1, int Pointt2) {
        Instantiate(HealthPackk, PathParent.transform.GetChild(Random.Range(Pointt1, Pointt2 + 1) - 1).transform.position, Quaternion.identity);
    }

    void InstantiateHealthPackOnRightLane(int Pointt1, int Pointt2) {
        Instantiate(HealthPackk, PathParent.transform.GetChild(Random.Range(Pointt1, Pointt2 + 1) - 1).transform.position + new Vector3(14f, 0, 0), Quaternion.identity);
    }

    void InstantiateHealthPackOnLeftLane(int Pointt1, int Pointt2) {
        Instantiate(HealthPackk, PathParent.transform.GetChild(Random.Range(Pointt1, Pointt2 + 1) - 1).transform.position + new Vector3(-14f, 0, 0), Quaternion.identity);
    }

    void PlaceLap1Items() {

        // Laps 1 and 2 each place one centred pack per range: fuel from points 1–2 and 3–4, then
        // health from the matching health-point pairs.
        InstantiateFuelPack(Lap1_FuelPoint1, Lap1_FuelPoint2);
        InstantiateFuelPack(Lap1_FuelPoint3, Lap1_FuelPoint4);

        InstantiateHealthPack(Lap1_HealthPoint1, Lap1_HealthPoint2);
        InstantiateHealthPack(Lap1_HealthPoint3, Lap1_HealthPoint4);


    }

    void PlaceLap2Items() {

        InstantiateFuelPack(Lap2_FuelPoint1, Lap2_FuelPoint2);
        InstantiateFuelPack(Lap2_FuelPoint3, Lap2_FuelPoint4);

        InstantiateHealthPack(Lap2_HealthPoint1, Lap2_HealthPoint2);
        InstantiateHealthPack(Lap2_HealthPoint3, Lap2_HealthPoint4);


    }

    void PlaceLap3Items() {

        // Lap 3 splits the fuel packs across lanes, left from points 1–2 and right from 3–4, while
        // both health packs go on the right lane.
        InstantiateFuelPackOnLeftLane(Lap3_FuelPoint1, Lap3_FuelPoint2);
        InstantiateFuelPackOnRightLane(Lap3_FuelPoint3, Lap3_FuelPoint4);

        InstantiateHealthPackOnRightLane(Lap3_HealthPoint1, Lap3_HealthPoint2);
        InstantiateHealthPackOnRightLane(Lap3_HealthPoint3, Lap3_HealthPoint4);
    }


}
