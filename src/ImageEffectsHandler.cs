using UnityEngine;

/// <summary>
/// Turns each effect object on while its pref is 1, checked every frame.
/// </summary>
public class ImageEffectsHandler : MonoBehaviour {
	
	public GameObject SlowEffect;
	public GameObject BlurrEffect;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(PlayerPrefs.GetInt("SLOW_EFFECT",0)==1)
		{
			SlowEffect.SetActive (true);
		}
		else
		{
			SlowEffect.SetActive (false);		
		}
		
		if(PlayerPrefs.GetInt("MOTION_BLUR",0)==1)
		{
			BlurrEffect.SetActive (true);
		}
		else
		{
			BlurrEffect.SetActive (false);		
		}
	
	}
}
