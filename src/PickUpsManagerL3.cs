using UnityEngine;

public class PickUpsManagerL3 : MonoBehaviour
{
    public GameObject PathParent;
    public hoMove PlayerHomove;
    public LapCountManagerCS LCM;

    bool once1, once2, once3, once4, once5, once6, once7, once8;

    public GameObject FuelPackk;
    public GameObject HealthPackk;

    //L1 Properties
    public int Lap1_FuelPoint1 = 1000;
    public int Lap1_FuelPoint2 = 1000;
    public int Lap1_FuelPoint3 = 1000;
    public int Lap1_FuelPoint4 = 1000;

    //L2 Properties
    public int Lap2_FuelPoint1 = 1000;
    public int Lap2_FuelPoint2 = 1000;
    public int Lap2_FuelPoint3 = 1000;
    public int Lap2_FuelPoint4 = 1000;
    public int Lap2_FuelPoint5 = 1000;
    public int Lap2_FuelPoint6 = 1000;

    //L3 Properties
    public int Lap3_FuelPoint1 = 1000;
    public int Lap3_FuelPoint2 = 1000;
    public int Lap3_FuelPoint3 = 1000;
    public int Lap3_FuelPoint4 = 1000;
    public int Lap3_FuelPoint5 = 1000;
    public int Lap3_FuelPoint6 = 1000;

    //L4 Properties
    public int Lap4_FuelPoint1 = 1000;
    public int Lap4_FuelPoint2 = 1000;
    public int Lap4_FuelPoint3 = 1000;
    public int Lap4_FuelPoint4 = 1000;
    public int Lap4_FuelPoint5 = 1000;
    public int Lap4_FuelPoint6 = 1000;

    //L5 Properties
    public int Lap5_FuelPoint1 = 1000;
    public int Lap5_FuelPoint2 = 1000;
    public int Lap5_FuelPoint3 = 1000;
    public int Lap5_FuelPoint4 = 1000;
    public int Lap5_FuelPoint5 = 1000;
    public int Lap5_FuelPoint6 = 1000;

    //L6 Properties
    public int Lap6_FuelPoint1 = 1000;
    public int Lap6_FuelPoint2 = 1000;
    public int Lap6_FuelPoint3 = 1000;
    public int Lap6_FuelPoint4 = 1000;
    public int Lap6_FuelPoint5 = 1000;
    public int Lap6_FuelPoint6 = 1000;

    //L7 Properties
    public int Lap7_FuelPoint1 = 1000;
    public int Lap7_FuelPoint2 = 1000;
    public int Lap7_FuelPoint3 = 1000;
    public int Lap7_FuelPoint4 = 1000;
    public int Lap7_FuelPoint5 = 1000;
    public int Lap7_FuelPoint6 = 1000;

    //L8 Properties
    public int Lap8_FuelPoint1 = 1000;
    public int Lap8_FuelPoint2 = 1000;
    public int Lap8_FuelPoint3 = 1000;
    public int Lap8_FuelPoint4 = 1000;
    public int Lap8_FuelPoint5 = 1000;
    public int Lap8_FuelPoint6 = 1000;


    //L1
    public int Lap1_HealthPoint1 = 1000;
    public int Lap1_HealthPoint2 = 1000;
    public int Lap1_HealthPoint3 = 1000;
    public int Lap1_HealthPoint4 = 1000;

    //L2
    public int Lap2_HealthPoint1 = 1000;
    public int Lap2_HealthPoint2 = 1000;
    public int Lap2_HealthPoint3 = 1000;
    public int Lap2_HealthPoint4 = 1000;
    public int Lap2_HealthPoint5 = 1000;
    public int Lap2_HealthPoint6 = 1000;
   
    //L3
    public int Lap3_HealthPoint1 = 1000;
    public int Lap3_HealthPoint2 = 1000;
    public int Lap3_HealthPoint3 = 1000;
    public int Lap3_HealthPoint4 = 1000;
    public int Lap3_HealthPoint5 = 1000;
    public int Lap3_HealthPoint6 = 1000;

    //L4
    public int Lap4_HealthPoint1 = 1000;
    public int Lap4_HealthPoint2 = 1000;
    public int Lap4_HealthPoint3 = 1000;
    public int Lap4_HealthPoint4 = 1000;
    public int Lap4_HealthPoint5 = 1000;
    public int Lap4_HealthPoint6 = 1000;

    //L5
    public int Lap5_HealthPoint1 = 1000;
    public int Lap5_HealthPoint2 = 1000;
    public int Lap5_HealthPoint3 = 1000;
    public int Lap5_HealthPoint4 = 1000;
    public int Lap5_HealthPoint5 = 1000;
    public int Lap5_HealthPoint6 = 1000;

    //L6
    public int Lap6_HealthPoint1 = 1000;
    public int Lap6_HealthPoint2 = 1000;
    public int Lap6_HealthPoint3 = 1000;
    public int Lap6_HealthPoint4 = 1000;
    public int Lap6_HealthPoint5 = 1000;
    public int Lap6_HealthPoint6 = 1000;

    //L7
    public int Lap7_HealthPoint1 = 1000;
    public int Lap7_HealthPoint2 = 1000;
    public int Lap7_HealthPoint3 = 1000;
    public int Lap7_HealthPoint4 = 1000;
    public int Lap7_HealthPoint5 = 1000;
    public int Lap7_HealthPoint6 = 1000;

    //L8
    public int Lap8_HealthPoint1 = 1000;
    public int Lap8_HealthPoint2 = 1000;
    public int Lap8_HealthPoint3 = 1000;
    public int Lap8_HealthPoint4 = 1000;
    public int Lap8_HealthPoint5 = 1000;
    public int Lap8_HealthPoint6 = 1000;

    void Start()
    {

    }


    // Update is called once per frame
    void Update()
    {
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
            PlaceLap5Items();
        }
        else if (LCM.CurrentLap == 6 && !once6)
        {
            once6 = true;
            PlaceLap6Items();
        }
        else if (LCM.CurrentLap == 7 && !once7)
        {
            once7 = true;
            PlaceLap7Items();
        }
        else if (LCM.CurrentLap == 8 && !once8)
        {
            once8 = true;
            PlaceLap8Items();
        }
    }

    /*#################################################
     
     Pickup spawning helpers
     * 
    ###################################################*/


    //**************// FUEL PACK ******************
    private void InstantiateFuelPack(int Point1, int Point2)
    {
        Instantiate(FuelPackk, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position, Quaternion.identity);

    }
    private void InstantiateFuelPackOnRightLane(int Point1, int Point2)
    {
        Instantiate(FuelPackk, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(14.5f, 0f, 0f), Quaternion.identity);

    }
    private void InstantiateFuelPackOnLeftLane(int Point1, int Point2)
    {
        Instantiate(FuelPackk, PathParent.transform.GetChild(Random.Range(Point1, Point2 + 1) - 1).transform.position + new Vector3(-14.5f, 0f, 0f), Quaternion.identity);

    }

    //**************// HEALTH PACK ******************
    private void InstantiateHealthPack(int Pointt1, int Pointt2)
    {
        Instantiate(HealthPackk, PathParent.transform.GetChild(Random.Range(Pointt1, Pointt2 + 1) - 1).transform.position, Quaternion.identity);
    }
    private void InstantiateHealthPackOnRightLane(int Pointt1, int Pointt2)
    {
        Instantiate(HealthPackk, PathParent.transform.GetChild(Random.Range(Pointt1, Pointt2 + 1) - 1).transform.position + new Vector3(14.5f, 0f, 0f), Quaternion.identity);
    }
    private void InstantiateHealthPackOnLeftLane(int Pointt1, int Pointt2)
    {
        Instantiate(HealthPackk, PathParent.transform.GetChild(Random.Range(Pointt1, Pointt2 + 1) - 1).transform.position + new Vector3(-14.5f, 0f, 0f), Quaternion.identity);
    }



    /*#################################################
     
      Methods for Individual Lap Items Placement
     * 
    ###################################################*/

    //*******//****** METHOD FOR LAP 1 ITEMS ***********
    private void PlaceLap1Items()
    {
        //Fuel Packs
        InstantiateFuelPack(Lap1_FuelPoint1, Lap1_FuelPoint2);
        InstantiateFuelPack(Lap1_FuelPoint1 + 1, Lap1_FuelPoint2 + 1);
        InstantiateFuelPack(Lap1_FuelPoint1 + 2, Lap1_FuelPoint2 + 2);
        InstantiateFuelPack(Lap1_FuelPoint1 + 3, Lap1_FuelPoint2 + 3);

        InstantiateFuelPack(Lap1_FuelPoint3, Lap1_FuelPoint4);
        InstantiateFuelPack(Lap1_FuelPoint3 + 1, Lap1_FuelPoint4 + 1);
        InstantiateFuelPack(Lap1_FuelPoint3 + 2, Lap1_FuelPoint4 + 2);
        InstantiateFuelPack(Lap1_FuelPoint3 + 3, Lap1_FuelPoint4 + 3);
      


        switch (Random.Range(1, 4))
        {

            case 1://center

                InstantiateHealthPack(Lap1_HealthPoint1, Lap1_HealthPoint2);
                break;
            case 2://right lane
                InstantiateHealthPackOnRightLane(Lap1_HealthPoint1, Lap1_HealthPoint2);
                break;
            case 3://left lane
                InstantiateHealthPackOnLeftLane(Lap1_HealthPoint1, Lap1_HealthPoint2);

                break;
        }


        InstantiateHealthPack(Lap1_HealthPoint3, Lap1_HealthPoint4);

    }
    //*******//****** METHOD FOR LAP 2 ITEMS ***********
    private void PlaceLap2Items()
    {
        switch (Random.Range(1, 3))
        {

            case 1://right lane

                InstantiateFuelPackOnRightLane(Lap2_FuelPoint1, Lap2_FuelPoint2);
                break;
            case 2://left lane
                InstantiateFuelPackOnLeftLane(Lap2_FuelPoint1, Lap2_FuelPoint2);

                break;
        }
        InstantiateFuelPack(Lap2_FuelPoint3, Lap2_FuelPoint4);
        InstantiateFuelPack(Lap2_FuelPoint3 + 1, Lap2_FuelPoint4 + 1);
        InstantiateFuelPack(Lap2_FuelPoint3 + 2, Lap2_FuelPoint4 + 2);
        InstantiateFuelPack(Lap2_FuelPoint3 + 3, Lap2_FuelPoint4 + 3);
        InstantiateFuelPack(Lap2_FuelPoint3 + 4, Lap2_FuelPoint4 + 4);

        InstantiateFuelPack(Lap2_FuelPoint5, Lap2_FuelPoint6);
        InstantiateFuelPack(Lap2_FuelPoint5 + 1, Lap2_FuelPoint6 + 1);
        InstantiateFuelPack(Lap2_FuelPoint5 + 2, Lap2_FuelPoint6 + 2);
        InstantiateFuelPack(Lap2_FuelPoint5 + 3, Lap2_FuelPoint6 + 3);
        InstantiateFuelPack(Lap2_FuelPoint5 + 4, Lap2_FuelPoint6 + 4);

        switch (Random.Range(1, 4))
        {

            case 1://center

                InstantiateHealthPack(Lap2_HealthPoint1, Lap2_HealthPoint2);
                break;
            case 2://right lane
                InstantiateHealthPackOnRightLane(Lap2_HealthPoint1, Lap2_HealthPoint2);
                break;
            case 3://left lane
                InstantiateHealthPackOnLeftLane(Lap2_HealthPoint1, Lap2_HealthPoint2);

                break;
        }
        switch (Random.Range(1, 4))
        {

            case 1://center

                InstantiateHealthPack(Lap2_HealthPoint3, Lap2_HealthPoint4);
                break;
            case 2://right lane
                InstantiateHealthPackOnRightLane(Lap2_HealthPoint3, Lap2_HealthPoint4);
                break;
            case 3://left lane
                InstantiateHealthPackOnLeftLane(Lap2_HealthPoint3, Lap2_HealthPoint4);

                break;
        }
        InstantiateHealthPack(Lap2_HealthPoint5, Lap2_HealthPoint6);

    }
    //*******//****** METHOD FOR LAP 3 ITEMS ***********
    private void PlaceLap3Items()
    {
        InstantiateFuelPack(Lap3_FuelPoint1, Lap3_FuelPoint2);
        InstantiateFuelPack(Lap3_FuelPoint1 + 1, Lap3_FuelPoint2 + 1);
        InstantiateFuelPack(Lap3_FuelPoint1 + 2, Lap3_FuelPoint2 + 2);
        InstantiateFuelPack(Lap3_FuelPoint1 + 3, Lap3_FuelPoint2 + 3);
        InstantiateFuelPack(Lap3_FuelPoint1 + 4, Lap3_FuelPoint2 + 4);

        switch (Random.Range(1, 4))
        {
            case 1://center
                InstantiateFuelPack(Lap3_FuelPoint3, Lap3_FuelPoint4);
                break;
            case 2://right lane
                InstantiateFuelPackOnRightLane(Lap3_FuelPoint3, Lap3_FuelPoint4);
                break;
            case 3://left lane
                InstantiateFuelPackOnLeftLane(Lap3_FuelPoint3, Lap3_FuelPoint4);

                break;
        }
        InstantiateFuelPack(Lap3_FuelPoint5, Lap3_FuelPoint6);
        InstantiateFuelPack(Lap3_FuelPoint5 + 1, Lap3_FuelPoint6 + 1);
        InstantiateFuelPack(Lap3_FuelPoint5 + 2, Lap3_FuelPoint6 + 2);
        InstantiateFuelPack(Lap3_FuelPoint5 + 3, Lap3_FuelPoint6 + 3);
        InstantiateFuelPack(Lap3_FuelPoint5 + 4, Lap3_FuelPoint6 + 4);


        InstantiateHealthPack(Lap3_HealthPoint1, Lap3_HealthPoint2);
        InstantiateHealthPack(Lap3_HealthPoint3, Lap3_HealthPoint4);
        InstantiateHealthPack(Lap3_HealthPoint5, Lap3_HealthPoint6);

    }
    //*******//****** METHOD FOR LAP 4 ITEMS ***********
    private void PlaceLap4Items()
    {
        InstantiateFuelPack(Lap4_FuelPoint1, Lap4_FuelPoint2);
        InstantiateFuelPack(Lap4_FuelPoint1 + 1, Lap4_FuelPoint2 + 1);
        InstantiateFuelPack(Lap4_FuelPoint1 + 2, Lap4_FuelPoint2 + 2);
        InstantiateFuelPack(Lap4_FuelPoint1 + 3, Lap4_FuelPoint2 + 3);
        InstantiateFuelPack(Lap4_FuelPoint1 + 4, Lap4_FuelPoint2 + 4);


        InstantiateFuelPack(Lap4_FuelPoint3, Lap4_FuelPoint4);
        InstantiateFuelPack(Lap4_FuelPoint3 + 1, Lap4_FuelPoint4 + 1);
        InstantiateFuelPack(Lap4_FuelPoint3 + 2, Lap4_FuelPoint4 + 2);
        InstantiateFuelPack(Lap4_FuelPoint3 + 3, Lap4_FuelPoint4 + 3);
        InstantiateFuelPack(Lap4_FuelPoint3 + 4, Lap4_FuelPoint4 + 4);


        InstantiateFuelPack(Lap4_FuelPoint5, Lap4_FuelPoint6);
        InstantiateFuelPack(Lap4_FuelPoint5 + 1, Lap4_FuelPoint6 + 1);
        InstantiateFuelPack(Lap4_FuelPoint5 + 2, Lap4_FuelPoint6 + 2);
        InstantiateFuelPack(Lap4_FuelPoint5 + 3, Lap4_FuelPoint6 + 3);
        InstantiateFuelPack(Lap4_FuelPoint5 + 4, Lap4_FuelPoint6 + 4);

        InstantiateHealthPack(Lap4_HealthPoint1, Lap4_HealthPoint2);

        switch (Random.Range(1, 4))
        {

            case 1://center

                InstantiateHealthPack(Lap4_HealthPoint3, Lap4_HealthPoint4);
                break;
            case 2://right lane
                InstantiateHealthPackOnRightLane(Lap4_HealthPoint3, Lap4_HealthPoint4);
                break;
            case 3://left lane
                InstantiateHealthPackOnLeftLane(Lap4_HealthPoint3, Lap4_HealthPoint4);

                break;
        }
        InstantiateHealthPack(Lap4_HealthPoint5, Lap4_HealthPoint6);
    }
    //*******//****** METHOD FOR LAP 5 ITEMS ***********
    private void PlaceLap5Items()
    {
        InstantiateFuelPack(Lap5_FuelPoint1, Lap5_FuelPoint2);
        InstantiateFuelPack(Lap5_FuelPoint1 + 1, Lap5_FuelPoint2 + 1);
        InstantiateFuelPack(Lap5_FuelPoint1 + 2, Lap5_FuelPoint2 + 2);
        InstantiateFuelPack(Lap5_FuelPoint1 + 3, Lap5_FuelPoint2 + 3);
        InstantiateFuelPack(Lap5_FuelPoint1 + 4, Lap5_FuelPoint2 + 4);


        switch (Random.Range(1, 4))
        {
            case 1://center
                InstantiateFuelPack(Lap5_FuelPoint3, Lap5_FuelPoint4);
                break;
            case 2://right lane
                InstantiateFuelPackOnRightLane(Lap5_FuelPoint3, Lap5_FuelPoint4);
                break;
            case 3://left lane
                InstantiateFuelPackOnLeftLane(Lap5_FuelPoint3, Lap5_FuelPoint4);

                break;
        }
        InstantiateFuelPack(Lap5_FuelPoint5, Lap5_FuelPoint6);
        InstantiateFuelPack(Lap5_FuelPoint5 + 1, Lap5_FuelPoint6 + 1);
        InstantiateFuelPack(Lap5_FuelPoint5 + 2, Lap5_FuelPoint6 + 2);
        InstantiateFuelPack(Lap5_FuelPoint5 + 3, Lap5_FuelPoint6 + 3);
        InstantiateFuelPack(Lap5_FuelPoint5 + 4, Lap5_FuelPoint6 + 4);


        InstantiateHealthPack(Lap5_HealthPoint1, Lap5_HealthPoint2);

        InstantiateHealthPack(Lap5_HealthPoint3, Lap5_HealthPoint4);

        InstantiateHealthPack(Lap5_HealthPoint5, Lap5_HealthPoint6);

    }
    //*******//****** METHOD FOR LAP 6 ITEMS ***********
    private void PlaceLap6Items()
    {
        
        InstantiateFuelPack(Lap6_FuelPoint1, Lap6_FuelPoint2);
        InstantiateFuelPack(Lap6_FuelPoint1 + 1, Lap6_FuelPoint2 + 1);
        InstantiateFuelPack(Lap6_FuelPoint1 + 2, Lap6_FuelPoint2 + 2);
        InstantiateFuelPack(Lap6_FuelPoint1 + 3, Lap6_FuelPoint2 + 3);
        InstantiateFuelPack(Lap6_FuelPoint1 + 4, Lap6_FuelPoint2 + 4);

        InstantiateFuelPack(Lap6_FuelPoint3, Lap6_FuelPoint4);
        InstantiateFuelPack(Lap6_FuelPoint3 + 1, Lap6_FuelPoint4 + 1);
        InstantiateFuelPack(Lap6_FuelPoint3 + 2, Lap6_FuelPoint4 + 2);
        InstantiateFuelPack(Lap6_FuelPoint3 + 3, Lap6_FuelPoint4 + 3);
        InstantiateFuelPack(Lap6_FuelPoint3 + 4, Lap6_FuelPoint4 + 4);
        
      
        InstantiateFuelPack(Lap6_FuelPoint5, Lap6_FuelPoint6);
        InstantiateFuelPack(Lap6_FuelPoint5 - 1, Lap6_FuelPoint6 - 1);
        InstantiateFuelPack(Lap6_FuelPoint5 - 2, Lap6_FuelPoint6 - 2);
        InstantiateFuelPack(Lap6_FuelPoint5 - 3, Lap6_FuelPoint6 - 3);
        InstantiateFuelPack(Lap6_FuelPoint5 - 4, Lap6_FuelPoint6 - 4);
        
        InstantiateHealthPack(Lap6_HealthPoint1, Lap6_HealthPoint2);
        
        switch (Random.Range(1, 4))
        {
            case 1://center
                InstantiateHealthPack(Lap6_HealthPoint3, Lap6_HealthPoint4);
                break;
            case 2://right lane
                InstantiateHealthPackOnRightLane(Lap6_HealthPoint3, Lap6_HealthPoint4);
                break;
            case 3://left lane
                InstantiateHealthPackOnLeftLane(Lap6_HealthPoint3, Lap6_HealthPoint4);

                break;
        }
        switch (Random.Range(1, 4))
        {
            case 1://center
                InstantiateHealthPack(Lap6_HealthPoint5, Lap6_HealthPoint6);
                break;
            case 2://right lane
                InstantiateHealthPackOnRightLane(Lap6_HealthPoint5, Lap6_HealthPoint6);
                break;
            case 3://left lane
                InstantiateHealthPackOnLeftLane(Lap6_HealthPoint5, Lap6_HealthPoint6);

                break;
        }
    }
    //*******//****** METHOD FOR LAP 7 ITEMS ***********
    private void PlaceLap7Items()
    {
        InstantiateFuelPack(Lap7_FuelPoint1, Lap7_FuelPoint2);
        InstantiateFuelPack(Lap7_FuelPoint1 + 1, Lap7_FuelPoint2 + 1);
        InstantiateFuelPack(Lap7_FuelPoint1 + 2, Lap7_FuelPoint2 + 2);
        InstantiateFuelPack(Lap7_FuelPoint1 + 3, Lap7_FuelPoint2 + 3);
        InstantiateFuelPack(Lap7_FuelPoint1 + 4, Lap7_FuelPoint2 + 4);

        InstantiateFuelPack(Lap7_FuelPoint3, Lap7_FuelPoint4);
        InstantiateFuelPack(Lap7_FuelPoint3 + 1, Lap7_FuelPoint4 + 1);
        InstantiateFuelPack(Lap7_FuelPoint3 + 2, Lap7_FuelPoint4 + 2);
        InstantiateFuelPack(Lap7_FuelPoint3 + 3, Lap7_FuelPoint4 + 3);
        InstantiateFuelPack(Lap7_FuelPoint3 + 4, Lap7_FuelPoint4 + 4);



        InstantiateFuelPack(Lap7_FuelPoint5, Lap7_FuelPoint6);
        InstantiateFuelPack(Lap7_FuelPoint5 + 1, Lap7_FuelPoint6 + 1);
        InstantiateFuelPack(Lap7_FuelPoint5 + 2, Lap7_FuelPoint6 + 2);
        InstantiateFuelPack(Lap7_FuelPoint5 + 3, Lap7_FuelPoint6 + 3);
        InstantiateFuelPack(Lap7_FuelPoint5 + 4, Lap7_FuelPoint6 + 4);


        InstantiateHealthPack(Lap7_HealthPoint1, Lap7_HealthPoint2);

        switch (Random.Range(1, 3))
        {

 
            case 1://right lane
                InstantiateHealthPackOnRightLane(Lap7_HealthPoint3, Lap7_HealthPoint4);
                break;
            case 2://left lane
                InstantiateHealthPackOnLeftLane(Lap7_HealthPoint3, Lap7_HealthPoint4);

                break;
        }
        switch (Random.Range(1, 4))
        {

            case 1://center

                InstantiateHealthPack(Lap7_HealthPoint5, Lap7_HealthPoint6);
                break;
            case 2://right lane
                InstantiateHealthPackOnRightLane(Lap7_HealthPoint5, Lap7_HealthPoint6);
                break;
            case 3://left lane
                InstantiateHealthPackOnLeftLane(Lap7_HealthPoint5, Lap7_HealthPoint6);

                break;
        }
    

    }
    //*******//****** METHOD FOR LAP 8 ITEMS ***********
    private void PlaceLap8Items()
    {
        switch (Random.Range(1, 3))
        {

            case 1://right lane

                InstantiateFuelPackOnRightLane(Lap8_FuelPoint1, Lap8_FuelPoint2);
                break;
            case 2://left lane
                InstantiateFuelPackOnLeftLane(Lap8_FuelPoint1, Lap8_FuelPoint2);

                break;
        }
        InstantiateFuelPack(Lap8_FuelPoint3, Lap8_FuelPoint4);
        InstantiateFuelPack(Lap8_FuelPoint3 + 1, Lap8_FuelPoint4 + 1);
        InstantiateFuelPack(Lap8_FuelPoint3 + 2, Lap8_FuelPoint4 + 2);
        InstantiateFuelPack(Lap8_FuelPoint3 + 3, Lap8_FuelPoint4 + 3);
        InstantiateFuelPack(Lap8_FuelPoint3 + 4, Lap8_FuelPoint4 + 4);




        InstantiateFuelPack(Lap8_FuelPoint5, Lap8_FuelPoint6);
        InstantiateFuelPack(Lap8_FuelPoint5 + 1, Lap8_FuelPoint6 + 1);
       
        InstantiateFuelPackOnRightLane(Lap8_FuelPoint5, Lap8_FuelPoint6);
        InstantiateFuelPackOnRightLane(Lap8_FuelPoint5 + 1, Lap8_FuelPoint6 + 1);


        InstantiateFuelPackOnLeftLane(Lap8_FuelPoint5, Lap8_FuelPoint6);
        InstantiateFuelPackOnLeftLane(Lap8_FuelPoint5 + 1, Lap8_FuelPoint6 + 1);


        InstantiateHealthPack(Lap8_HealthPoint1, Lap8_HealthPoint2);
        InstantiateHealthPack(Lap8_HealthPoint3, Lap8_HealthPoint4);
        InstantiateHealthPackOnRightLane(Lap8_HealthPoint5, Lap8_HealthPoint6);
     

    }
}
