/*
 * Keeps its object across scene loads and, on every GUI pass, shows network reachability and the
 * system language.
 */
using UnityEngine;

public class InternetChecker : MonoBehaviour {
	
	void Awake ()
	{
		MonoBehaviour.DontDestroyOnLoad (gameObject);
	}
	
	void OnGUI() {
 GUILayout.Label("Current Status: " + Application.internetReachability);
 GUILayout.Label("System language is "+ Application.systemLanguage);
 // OnGUI runs for each GUI event, so this logs several times per frame.
 print ("System language is "+ Application.systemLanguage);
}
}
