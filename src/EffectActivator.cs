using UnityEngine;

/// <summary>
/// Switches Effect on and off forever, keeping each state for RepetitionTime after a first delay of
/// StartDealyTime.
/// </summary>
public class EffectActivator : MonoBehaviour {
	
	public GameObject Effect;
	public float RepetitionTime = 2.5f;
	public float StartDealyTime = 0.5f;
	// Use this for initialization
	void Start () {
		Effect.SetActive (false);
		Invoke ("OnEffect",StartDealyTime);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnEffect ()
	{
		Effect.SetActive (true);
		Invoke ("OffEffect",RepetitionTime);
	}
	
	void OffEffect ()
	{
		Effect.SetActive (false);
		Invoke ("OnEffect",RepetitionTime);
	}
}
