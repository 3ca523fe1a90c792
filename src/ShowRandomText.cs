/*
 * Each time the object is enabled, it writes one of six praise messages, chosen at random, into
 * the UI Text component on the same object.
 */
using UnityEngine;

public class ShowRandomText : MonoBehaviour {
	
	void OnEnable ()
	{
		// Integer Random.Range excludes its upper bound, so this yields 1 to 6 and every case can
		// be chosen.
		switch(Random.Range(1,7))
		{	
	
			case 1:
				gameObject.GetComponent<UnityEngine.UI.Text>().text = "Excellent!";
			break;
			
			case 2:
				gameObject.GetComponent<UnityEngine.UI.Text>().text = "Clean Jump!";
			break;
			
			case 3:
				gameObject.GetComponent<UnityEngine.UI.Text>().text = "Perfect Jump!";
			break;
			
			case 4:
				gameObject.GetComponent<UnityEngine.UI.Text>().text = "Excellent Jump!";
			break;
			
			case 5:
				gameObject.GetComponent<UnityEngine.UI.Text>().text = "Nice Landing!";
			break;
			
			case 6:
				gameObject.GetComponent<UnityEngine.UI.Text>().text = "Not Bad!";
			break;
		}
		
	}
	
	void Update ()
	{
		
	}
}
