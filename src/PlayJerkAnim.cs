/*
 * Plays the Animation clip named by animationName on this object animPlayTime seconds after
 * PlayJerkAnimm is called.
 */
using UnityEngine;

public class PlayJerkAnim : MonoBehaviour {

	public string animationName = "ABC";
	public float animPlayTime = 1.0f;

	// Use this for initialization
	void Start () {
		
	}
	
	public void PlayJerkAnimm (){
		Invoke ("PlayJerkAn", animPlayTime);
	}

	public void PlayJerkAn(){
		GetComponent<Animation> ().Play (animationName);
	}
}
