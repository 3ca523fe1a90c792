using UnityEngine;

/// <summary>
/// Replays animName every EffectOuccrenceTime seconds, with the first play after one interval.
/// </summary>
public class ButonEffectPlayer : MonoBehaviour {
	
	public string animName = "Enter Animation Name";
	
	public float EffectOuccrenceTime = 2.5f;
	
	// Use this for initialization
	void Start () {
		Invoke("PlayAnim",EffectOuccrenceTime);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void PlayAnim()
	{
		GetComponent<Animation>().CrossFade(animName,0.005f);
		// Each call schedules the next, so the loop continues until the object is disabled or
		// destroyed.
		Invoke("PlayAnim",EffectOuccrenceTime);
	}
}
