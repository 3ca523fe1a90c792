using UnityEngine;

/// <summary>
/// Start and Update are both empty.
/// </summary>
public class PlayRunAnimation : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{

	}
}
