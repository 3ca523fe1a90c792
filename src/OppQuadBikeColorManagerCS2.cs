/*
 * Recolours an opponent quad bike by replacing the seventh entry of its renderer's material list
 * with one of six materials, leaving the other entries as they were. ChooseRandomColor reads the
 * list into org and picks a colour index different from the one in CurrentColor, or any of six on
 * the first call. It then writes the chosen material into org[6] and assigns the list back. Start
 * and OnEnable are empty, so a colour is applied only when another script calls ChooseRandomColor;
 * until then the renderer keeps its own materials.
 */
using UnityEngine;


public class OppQuadBikeColorManagerCS2 : MonoBehaviour {

	//Materials for changing bike color
	public Material Mat1;
	public Material Mat2;
	public Material Mat3;
	public Material Mat4;
	public Material Mat5;
	public Material Mat6;
	
	//Initial Value of the color index: 0
	int CurrentColor;

    /// <summary>
    /// Holds the renderer's material list between reading it and writing it back; being public, it
    /// stays visible in the Inspector after a call.
    /// </summary>
    public Material[] org;
	
	void Start()
	{
		
	}
	
	void Update()
	{
	}
	
	void OnEnable()
	{
    }
	/// <summary>
	/// The renderer must have at least seven materials, since every branch writes index 6. With
	/// fewer, the write throws before anything is assigned back.
	/// </summary>
	public void ChooseRandomColor()
	{
        // The renderer hands back a copy of its material list, so edits to org only show once the
        // array is assigned back at the end of this method.
        org = this.gameObject.GetComponent<Renderer>().materials;
        //if it wasn't chosen before
        if (CurrentColor==0)
		{
			// The upper bound of an int Random.Range is excluded, so this yields 1 to 6 for the
			// first pick.
			switch(Random.Range(0+1,6+1))
			{
				case 1:
                    org[6] = Mat1;
				CurrentColor=1;
				break;
				
				case 2:
                    org[6] = Mat2;
				CurrentColor=2;
				break;
				
				case 3:
                    org[6] = Mat3;
				CurrentColor=3;
				break;
				
				case 4:
                    org[6] = Mat4;
				CurrentColor=4;
				break;
				
				case 5:
                    org[6] = Mat5;
				CurrentColor=5;
				break;
				
				case 6:
                    org[6] = Mat6;
				CurrentColor=6;
				break;
			}
		}
		
		//if the last one was color one
		else
		if(CurrentColor==1)
		{
			// From here on Range(1,6) gives five outcomes. A roll below CurrentColor keeps its
			// index and any other roll moves up by one, so the colour always changes; for example,
			// after colour 4 a roll of 4 gives Mat5.
			switch(Random.Range(1,6))
			{
				case 1:
                    org[6] = Mat2;
				CurrentColor=2;
				break;
				
				case 2:
                    org[6] = Mat3;
				CurrentColor=3;
				break;
				
				case 3:
                    org[6] = Mat4;
				CurrentColor=4;
				break;
				
				case 4:
                    org[6] = Mat5;
				CurrentColor=5;
				break;
				
				case 5:
                    org[6] = Mat6;
				CurrentColor=6;
				break;
			}	
		}
		
		//if the last one was color two
		else
		if(CurrentColor==2)
		{
			switch(Random.Range(1,6))
			{
				case 1:
                    org[6] = Mat1;
				CurrentColor=1;
				break;
				
				case 2:
                    org[6] = Mat3;
				CurrentColor=3;
				break;
				
				case 3:
                    org[6] = Mat4;
				CurrentColor=4;
				break;
				
				case 4:
                    org[6] = Mat5;
				CurrentColor=5;
				break;
				
				case 5:
                    org[6] = Mat6;
				CurrentColor=6;
				break;
			}	
		}
		
		
		//if the last one was color three
		else
		if(CurrentColor==3)
		{
			switch(Random.Range(1,6))
			{
				case 1:
                    org[6] = Mat1;
				CurrentColor=1;
				break;
				
				case 2:
                    org[6] = Mat2;
				CurrentColor=2;
				break;
				
				case 3:
                    org[6] = Mat4;
				CurrentColor=4;
				break;
				
				case 4:
                    org[6] = Mat5;
				CurrentColor=5;
				break;
				
				case 5:
                    org[6] = Mat6;
				CurrentColor=6;
				break;
			}	
		}
		
		//if the last one was color four
		else
		if(CurrentColor==4)
		{
			switch(Random.Range(1,6))
			{
				case 1:
                    org[6] = Mat1;
				CurrentColor=1;
				break;
				
				case 2:
                    org[6] = Mat2;
				CurrentColor=2;
				break;
				
				case 3:
                    org[6] = Mat3;
				CurrentColor=3;
				break;
				
				case 4:
                    org[6] = Mat5;
				CurrentColor=5;
				break;
				
				case 5:
                    org[6] = Mat6;
				CurrentColor=6;
				break;
			}	
		}
		
		//if the last one was color five
		else
		if(CurrentColor==5)
		{
			switch(Random.Range(1,6))
			{
				case 1:
                    org[6] = Mat1;
				CurrentColor=1;
				break;
				
				case 2:
                    org[6] = Mat2;
				CurrentColor=2;
				break;
				
				case 3:
                    org[6] = Mat3;
				CurrentColor=3;
				break;
				
				case 4:
                    org[6] = Mat4;
				CurrentColor=4;
				break;
				
				case 5:
                    org[6] = Mat6;
				CurrentColor=6;
				break;
			}	
		}
		
		//if the last one was color six
		else
		if(CurrentColor==6)
		{
			switch(Random.Range(1,6))
			{
				case 1:
                    org[6] = Mat1;
				CurrentColor=1;
				break;
				
				case 2:
                    org[6] = Mat2;
				CurrentColor=2;
				break;
				
				case 3:
                    org[6] = Mat3;
				CurrentColor=3;
				break;
				
				case 4:
                    org[6] = Mat4;
				CurrentColor=4;
				break;
				
				case 5:
                    org[6] = Mat5;
				CurrentColor=5;
				break;
			}	
		}
        // Assigning the whole array back is what pushes the new seventh material to the renderer.
        this.gameObject.GetComponent<Renderer>().materials = org;
    }
}
