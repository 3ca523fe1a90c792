/*
 * Activates one of six opponent groups at scene start, chosen at random with equal chances. It
 * only activates, so groups already active in the scene stay active.
 */
using UnityEngine;

public class OpponentChooser : MonoBehaviour {
	
	public GameObject OpponentGroup1;
	public GameObject OpponentGroup2;
	public GameObject OpponentGroup3;
	public GameObject OpponentGroup4;
	public GameObject OpponentGroup5;
	public GameObject OpponentGroup6;


	void Start()
	{
		// The int Range excludes 7, so the roll is 1 to 6.
		switch(Random.Range(1,6+1))
		{
			case 1:
				OpponentGroup1.SetActive(true);
				break;
				
			case 2:
				OpponentGroup2.SetActive(true);
				break;
				
			case 3:
				OpponentGroup3.SetActive(true);
				break;
				
			case 4:
				OpponentGroup4.SetActive(true);
				break;
				
			case 5:
				OpponentGroup5.SetActive(true);
				break;
				
			case 6:
				OpponentGroup6.SetActive(true);
				break;
		}
	}
}
