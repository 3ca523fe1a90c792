/*
 * Scales the dust particle start size every frame from the player's hoMove speed, using speed
 * divided by 25 and a fixed size of 2 once speed exceeds 100.
 */
using UnityEngine;

public class DustIntensityManager : MonoBehaviour
{
    public ParticleSystem PS;
    public hoMove PlayerHomove;

    void Start()
    {
        PS = gameObject.GetComponent<ParticleSystem>();
    }
    void Update()
    {
        if (PlayerHomove.speed > 100)
        {
            PS.startSize = 2;
        }
        else
        {
            PS.startSize = PlayerHomove.speed / 25;
        }
    }
}
