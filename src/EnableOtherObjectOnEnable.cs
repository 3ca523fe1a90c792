/*
 * Turns another object on DelayTime seconds after this one is enabled, and turns it off again when
 * this one is disabled, cancelling any turn-on still pending so a quick disable cannot be followed
 * by a late enable.
 */
using UnityEngine;

public class EnableOtherObjectOnEnable : MonoBehaviour
{

    public GameObject ObjectToEnable;
    public float DelayTime = 1f;

    void OnEnable()
    {
        Invoke("EnObject", DelayTime);
    }
    void EnObject()
    {
        ObjectToEnable.SetActive(true);
    }
    void OnDisable()
    {
        CancelInvoke("EnObject");
        Invoke("DisObject", 0f);
    }
    void DisObject()
    {
        ObjectToEnable.SetActive(false);
    }
}
