using UnityEngine;

/// <summary>
/// Records whether the app is paused and shows a label while it is.
/// </summary>
public class CheckGameState : MonoBehaviour {
	
	 public bool paused = false;
	 
	 public GameObject Canvass;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}

   void OnGUI()
   {
       if (paused)
         GUI.Label(new Rect(100, 100, 50, 30), "Game paused");
   }

   void OnApplicationPause(bool pauseStatus) {
       paused = pauseStatus;
		
		// The canvas is hidden on both pause and resume, because pauseStatus is not checked.
		Canvass.SetActive (false);
   }
	
}
