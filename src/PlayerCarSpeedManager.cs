using UnityEngine;
using UnityEngine.UI;

public class PlayerCarSpeedManager : MonoBehaviour
{
    public hoMove CarScript;
    float targetSpeed;
    public LapCountManagerCS LCM;
    /// <summary>
    /// Each flag makes its lap's raise happen once, though Update sees that lap on many frames.
    /// </summary>
    bool once1, once2, once3, once4, once5, once6;

   

    public float MaxSpeed = 180;
    public float MinSpeed = 100;

    /// <summary>
    /// Both steps are applied per frame, not per second. At 60 fps, 0.01 adds 0.6 per second, so
    /// the feel depends on frame rate.
    /// </summary>
    public float SpeedIncrementThreshold = 0.01f;
    public float SpeedDeccrementThreshold = 0.02f;

    public int DecreasingSpeedPoint1 = 1000;
    public int DecreasingSpeedPoint2 = 1000;

    public int DecreasingSpeedPoint3 = 1000;
    public int DecreasingSpeedPoint4 = 1000;

    public int DecreasingSpeedPoint5 = 1000;
    public int DecreasingSpeedPoint6 = 1000;

    public int DecreasingSpeedPoint7 = 1000;
    public int DecreasingSpeedPoint8 = 1000;

    public int DecreasingSpeedPoint9 = 1000;
    public int DecreasingSpeedPoint10 = 1000;

    public int DecreasingSpeedPoint11 = 1000;
    public int DecreasingSpeedPoint12 = 1000;

    public float PerLapSpeedIncrementValue = 10f;

    //*************//// PLAYERS SPEED DISPLAY ///***********
    public Text CarSpeedText;

    // Use this for initialization
    void Start()
    {
        //which ever player selected its speed will get set here on start
        targetSpeed = PlayerPrefs.GetFloat("PlayerCarSpeed", 0);
        // MinSpeed is the selected car's speed, so junction slowdown never goes much below the
        // starting speed. It is 0 if no car speed was ever saved.
        MinSpeed = PlayerPrefs.GetFloat("PlayerCarSpeed", 0);

    }
    public void OnRevive()
    {
        //useful when re-lifed again
        targetSpeed = PlayerPrefs.GetFloat("PlayerCarSpeed", 0);
        // Only targetSpeed and MinSpeed reset, so MaxSpeed keeps the lap raises already earned.
        MinSpeed = PlayerPrefs.GetFloat("PlayerCarSpeed", 0);
    }

    // Update is called once per frame
    void Update()
    {//speed accumulated and displayed on ui text in mph

        // The cast truncates, so 99.9 shows as 99.
        CarSpeedText.text = string.Empty + (int)CarScript.speed + " Mph";

        //slighly increase the max speed after each lap to add more difficulty

        

        if (LCM.CurrentLap == 1 && !once1)
        {
            once1 = true;
            // Lap 1 also raises the cap. With 180 and 10, the top speed is 190 on lap 1 and 240
            // from lap 6 on. Later laps add nothing.
            MaxSpeed = MaxSpeed + PerLapSpeedIncrementValue;
        }

        if (LCM.CurrentLap == 2 && !once2)
        {
            once2 = true;
            MaxSpeed = MaxSpeed + PerLapSpeedIncrementValue;
        }
        if (LCM.CurrentLap == 3 && !once3)
        {
            once3 = true;
            MaxSpeed = MaxSpeed + PerLapSpeedIncrementValue;
        }
        if (LCM.CurrentLap == 4 && !once4)
        {
            once4 = true;
            MaxSpeed = MaxSpeed + PerLapSpeedIncrementValue;
        }
        if (LCM.CurrentLap == 5 && !once5)
        {
            once5 = true;
            MaxSpeed = MaxSpeed + PerLapSpeedIncrementValue;
        }
        if (LCM.CurrentLap == 6 && !once6)
        {
            once6 = true;
            MaxSpeed = MaxSpeed + PerLapSpeedIncrementValue;
        }

        //also decreased for each juncture
        //if crashed set a constant speed so that it slows down
        //if fuel has gone empty  set a constant speed so that it slows down
        if (PlayerPrefs.GetInt("FUEL_ENDED", 0) == 1 || PlayerPrefs.GetInt("CAR_CRASHED", 0) == 1)
        {
            CarScript.ChangeSpeed(targetSpeed);
            // Speed drops 0.5 per frame while the reported speed is at least 0.5, so from 100 it
            // takes about 200 frames to stop. ChangeSpeed runs before the decrement, so the car
            // lags one step behind targetSpeed.
            if (CarScript.speed >= 0.5)
            {
                targetSpeed -= 0.5f;
            }
        }
        else if (!LapCountManagerCS.isLevelComplete && PlayerPrefs.GetInt("FUEL_ENDED", 0) == 0 && PlayerPrefs.GetInt("IS_PAUSED", 0) == 0)
        {//if level not completed, fuel not ended and game not paused 
            //increase or decrease the speed based on if near a juncture

            //get the hovercrafts current node or the path where it is running
            if (CarScript.currentPoint >= DecreasingSpeedPoint1 &&
                CarScript.currentPoint <= DecreasingSpeedPoint2)
            {

                // Slowing stops once targetSpeed is no longer above MinSpeed, so it can end up to
                // one decrement below it.
                if (targetSpeed > MinSpeed)
                {
                    targetSpeed -= SpeedDeccrementThreshold;
                }
            }
            else if (CarScript.currentPoint >= DecreasingSpeedPoint3 &&
                CarScript.currentPoint <= DecreasingSpeedPoint4)
            {
                if (targetSpeed > MinSpeed)
                {
                    targetSpeed -= SpeedDeccrementThreshold;
                }
            }
            else if (CarScript.currentPoint >= DecreasingSpeedPoint5 &&
                CarScript.currentPoint <= DecreasingSpeedPoint6)
            {
                if (targetSpeed > MinSpeed)
                {
                    targetSpeed -= SpeedDeccrementThreshold;
                }
            }
            else if (CarScript.currentPoint >= DecreasingSpeedPoint7 &&
                CarScript.currentPoint <= DecreasingSpeedPoint8)
            {
                if (targetSpeed > MinSpeed)
                {
                    targetSpeed -= SpeedDeccrementThreshold;
                }
            }
            else if (CarScript.currentPoint >= DecreasingSpeedPoint9 &&
                CarScript.currentPoint <= DecreasingSpeedPoint10)
            {
                if (targetSpeed > MinSpeed)
                {
                    targetSpeed -= SpeedDeccrementThreshold;
                }
            }
            else if (CarScript.currentPoint >= DecreasingSpeedPoint11 &&
                CarScript.currentPoint <= DecreasingSpeedPoint12)
            {
                if (targetSpeed > MinSpeed)
                {
                    targetSpeed -= SpeedDeccrementThreshold;
                }
            }

            else
            {//when the hovercraft is not near any juncture simply add up its speed
                // The check is <= before adding, so targetSpeed can pass MaxSpeed by one step: 180
                // becomes 180.01.
                if (targetSpeed <= MaxSpeed)
                {//increase each frame
                    targetSpeed += SpeedIncrementThreshold;
                }
            }

            //change speeds based on point scenarios
            CarScript.ChangeSpeed(targetSpeed);
        }
        else if (LapCountManagerCS.isLevelComplete && PlayerPrefs.GetInt("FUEL_ENDED", 0) == 0)
        {//if level completed stop the car
            CarScript.ChangeSpeed(targetSpeed);
            // Same stop ramp as a crash or empty fuel, but only when fuel has not ended, so the
            // two ramps never run in the same frame.
            if (CarScript.speed >= 0.5)
            {
                targetSpeed -= 0.5f;
            }
        }
    }
}
