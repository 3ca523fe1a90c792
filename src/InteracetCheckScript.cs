using UnityEngine;

/// <summary>
/// Makes button2 non-interactable on Start.
/// </summary>
public class InteracetCheckScript : MonoBehaviour {
	
	public GameObject buttonObj;
	public UnityEngine.UI.Button button2;
	
	// Use this for initialization
	void Start () {
		button2.interactable = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
