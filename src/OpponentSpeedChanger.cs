/*
 * Gives the opponent a short speed pulse when it comes within SpeedChangingDistance of Player_Car,
 * but only from 2 s after Start. NormalSpeed on its Opponent_AI rises by SpeedIncrementValue,
 * falls by twice that at 2 s and is set to 50 at 4 s, while once blocks a new pulse for 10 s.
 */
using UnityEngine;

using UnityEngine.SceneManagement;

public class OpponentSpeedChanger : MonoBehaviour {

    public bool CanChangeSpeed;
    public Transform Player_Car;
    public float SpeedChangingDistance = 70f;
    public float SpeedIncrementValue = 10f;
    bool once;

    bool IntialRest = true;

    void Start() {
        InitREstTrue();
        // Invoke finds its target by the method's name string, so renaming these methods breaks
        // the scheduled calls.
        Invoke("InitREstFAlse", 2f);
    }

    void InitREstFAlse() {
        IntialRest = false;
    }

    void InitREstTrue() {
        IntialRest = true;
    }

    void OnceFalse() {
        once = false;
    }

    void DecreaseSpeed() {
        gameObject.GetComponent<Opponent_AI>().NormalSpeed -= 2 * SpeedIncrementValue;
    }

    void NormalSpeedAgain() {
        gameObject.GetComponent<Opponent_AI>().NormalSpeed = 50f;
    }

    // Update is called once per frame
    void Update() {

        if (CanChangeSpeed && !IntialRest)
        {
            if (Vector3.Distance(transform.position, Player_Car.position) <= SpeedChangingDistance)
            {
                if (!once)
                {
                    once = true;
                    Invoke("OnceFalse", 10f);
                    // With the default 10 and a NormalSpeed of 50, the speed goes to 60, then 40
                    // at 2 s, then back to 50 at 4 s.
                    gameObject.GetComponent<Opponent_AI>().NormalSpeed += SpeedIncrementValue;
                    Invoke("DecreaseSpeed", 2f);
                    Invoke("NormalSpeedAgain", 4f);
                }
            }
        }
    }
}
