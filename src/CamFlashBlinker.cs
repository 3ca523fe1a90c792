/*
 * Makes the sprite flicker like a camera flash. OnRender and OffRender keep scheduling each other
 * with Invoke, so after Start the cycle repeats with no end of its own.
 */
using UnityEngine;

public class CamFlashBlinker : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		Invoke ("OnRender",0.1f);
	}
	
	void OffRender()
	{
		gameObject.GetComponent<SpriteRenderer>().enabled= false;
		
			// Integer Random.Range excludes the upper bound, so the pick is 1 to 10 and the dark
			// gap is 0.25 × (pick + 1) seconds; for example, 3 gives 1 second.
			switch(Random.Range (1,11))
			{
				case 1:	Invoke ("OnRender",0.5f);break;
				case 2:	Invoke ("OnRender",0.75f);break;
				case 3:	Invoke ("OnRender",1f);break;
				case 4:	Invoke ("OnRender",1.25f);break;
				case 5:	Invoke ("OnRender",1.5f);break;
				case 6:	Invoke ("OnRender",1.75f);break;
				case 7:	Invoke ("OnRender",2f);break;
				case 8:	Invoke ("OnRender",2.25f);break;
				case 9:	Invoke ("OnRender",2.5f);break;
				case 10:	Invoke ("OnRender",2.75f);break;
				
			}
	}
	
	void OnRender()
	{
		gameObject.GetComponent<SpriteRenderer>().enabled= true;
		
		// Every case waits the same 0.1 seconds, so each flash stays lit for 0.1 seconds.
		switch(Random.Range (1,11))
		{
			case 1:	Invoke ("OffRender",0.1f);break;
			case 2:	Invoke ("OffRender",0.1f);break;
			case 3:	Invoke ("OffRender",0.1f);break;
			case 4:	Invoke ("OffRender",0.1f);break;
			case 5:	Invoke ("OffRender",0.1f);break;
			case 6:	Invoke ("OffRender",0.1f);break;
			case 7:	Invoke ("OffRender",0.1f);break;
			case 8:	Invoke ("OffRender",0.1f);break;
			case 9:	Invoke ("OffRender",0.1f);break;
			case 10:Invoke ("OffRender",0.1f);break;

					
			
		}
		
	}
	
}
