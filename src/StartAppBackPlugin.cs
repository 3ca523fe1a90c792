/*
 * Loads a StartApp ad on start. When Escape is released, the plugin handles it first, and the game
 * quits only if the plugin declines.
 */
using UnityEngine;
using StartApp;

public class StartAppBackPlugin : MonoBehaviour
{
	
	void Start()
	{
		StartAppWrapper.loadAd();
	}

	void Update()
	{
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			if( !StartAppWrapper.onBackPressed(gameObject.name) )
			{
				exit();
			}
		}
		
	}
	void exit()
	{
		Application.Quit();
		
	}
	
}
