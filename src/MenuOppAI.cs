/*
 * Keeps a menu rider from getting 10 or more points ahead of a center bike on a looped 100-point
 * path. When it does, Update hides the rider and puts it 5 points behind the bike's next point,
 * and EnableInnerBody shows it again at Mover four seconds later.
 */
using UnityEngine;

public class MenuOppAI : MonoBehaviour {
	
	public Transform Mover;
	public iMove MYIMOVE;
	
	public hoMove CenterBike;
	public int StartingPoint;
	
		
	public GameObject MyInnerBody;
	
	
	
	void Start()
	{
		MYIMOVE.currentPoint = StartingPoint;
		
	}
	
	
	public void EnableInnerBody()
	{
		// Places the object at Mover before following resumes.
		this.gameObject.transform.position = Mover.position;
		
		this.gameObject.GetComponent<ObjectFollowCS>().enabled = true;
		
		MyInnerBody.SetActive(true);
	}
	
	
	// Update is called once per frame
	void Update () {
	
		
		if(CenterBike.currentPoint + 1 >= 1 && CenterBike.currentPoint + 1 <= 5)
		{
			// A rider on points 91-100 is behind, across the lap line, as this band places it.
			if(MYIMOVE.currentPoint >= CenterBike.currentPoint + 1 + 10 && MYIMOVE.currentPoint <= 90)
			{
				MyInnerBody.SetActive(false);
				
				// Wraps back across the lap line: a next point of 3 gives 98.
				MYIMOVE.currentPoint = (CenterBike.currentPoint + 1) + 95;
				this.gameObject.GetComponent<ObjectFollowCS>().enabled = false;
				
				Invoke("EnableInnerBody" , 4.0f);
			}
			
		}
		
		
		else if(CenterBike.currentPoint + 1 >= 6 && CenterBike.currentPoint + 1 <= 90)
		{
			// Both are on the same lap here, so no wrap is needed: a next point of 50 triggers at
			// 60 and resets the rider to 45.
			if(MYIMOVE.currentPoint >= CenterBike.currentPoint + 1 + 10)
			{
				MyInnerBody.SetActive(false);
				MYIMOVE.currentPoint = (CenterBike.currentPoint + 1) - 5;
				this.gameObject.GetComponent<ObjectFollowCS>().enabled = false;
							
				Invoke("EnableInnerBody" , 4.0f);
			}
			
		}
		else if(CenterBike.currentPoint + 1 >= 91 && CenterBike.currentPoint + 1 <= 100)
		{
			if(MYIMOVE.currentPoint >= 1 && MYIMOVE.currentPoint  <= 10)
			{
				// Adding 100 unwraps a rider past the lap line: a next point of 95 and a rider at
				// 5 give 105 >= 105, which resets the rider to 90.
				if(MYIMOVE.currentPoint + 100 >= CenterBike.currentPoint + 1 + 10)
				{
					MyInnerBody.SetActive(false);
				
					MYIMOVE.currentPoint = (CenterBike.currentPoint + 1) - 5;
					this.gameObject.GetComponent<ObjectFollowCS>().enabled = false;
							
					Invoke("EnableInnerBody" , 4.0f);
				}
			}
		}
				
		
		
		
	}
}
