/*
 * Loads the scene named SceneName once, LoadingDelay seconds after Start, with a blocking load.
 */
using UnityEngine;

public class MenuLoaderAfterSplash : MonoBehaviour {
	
	public string SceneName 	=	"Enter Scene Name Here!";
	public float LoadingDelay 	=	1f;
	
	// Use this for initialization
	void Start () {
		Invoke ("LM",LoadingDelay);
	}
	
	void LM () {
		Application.LoadLevel (SceneName);
	}
}
