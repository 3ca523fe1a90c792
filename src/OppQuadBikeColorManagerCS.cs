/*
 * Gives an opponent quad bike one of six colours by swapping the material on its MeshRenderer.
 * Each later call switches to a different one of the six. ChooseRandomColor reads the colour shown
 * last from CurrentColor and writes the new index back into it.
 */
using UnityEngine;

public class OppQuadBikeColorManagerCS : MonoBehaviour {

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
	/// Unity runs OnEnable before Start, so on first activation this is the second pick. It always
	/// differs from the one OnEnable just made, and the bike keeps this second colour.
	/// </summary>
	void Start()
	{
		ChooseRandomColor();
	}
	
	void Update()
	{
	}
	
	/// <summary>
	/// Runs on every activation, including the first. A bike that is disabled and enabled again
	/// comes back in a colour different from the one it had.
	/// </summary>
	void OnEnable()
	{
		ChooseRandomColor();
	}
	
	/// <summary>
	/// Every branch fetches the renderer through GetComponent, so the script needs a MeshRenderer
	/// on the same GameObject. CurrentColor only ever holds 0 or 1 to 6, so exactly one branch runs
	/// per call.
	/// </summary>
	public void ChooseRandomColor()
	{
		//if it wasn't chosen before
		if(CurrentColor==0)
		{
			// Random.Range with int arguments excludes the upper bound, so 0+1 to 6+1 yields 1 to
			// 6, each colour equally likely on the first pick.
			switch(Random.Range(0+1,6+1))
			{
				case 1:
				// Setting material replaces only the renderer's first material slot.
				gameObject.GetComponent<MeshRenderer>().material=Mat1;
				CurrentColor=1;
				break;
				
				case 2:
				gameObject.GetComponent<MeshRenderer>().material=Mat2;
				CurrentColor=2;
				break;
				
				case 3:
				gameObject.GetComponent<MeshRenderer>().material=Mat3;
				CurrentColor=3;
				break;
				
				case 4:
				gameObject.GetComponent<MeshRenderer>().material=Mat4;
				CurrentColor=4;
				break;
				
				case 5:
				gameObject.GetComponent<MeshRenderer>().material=Mat5;
				CurrentColor=5;
				break;
				
				case 6:
				gameObject.GetComponent<MeshRenderer>().material=Mat6;
				CurrentColor=6;
				break;
			}
		}
		
		//if the last one was color one
		else
		if(CurrentColor==1)
		{
			// Range(1,6) yields 1 to 5, one outcome for each of the five colours other than the
			// current one. A roll below CurrentColor maps to the same index and a roll at or above
			// it to the next one up, so the current colour never comes back.
			switch(Random.Range(1,6))
			{
				case 1:
				gameObject.GetComponent<MeshRenderer>().material=Mat2;
				CurrentColor=2;
				break;
				
				case 2:
				gameObject.GetComponent<MeshRenderer>().material=Mat3;
				CurrentColor=3;
				break;
				
				case 3:
				gameObject.GetComponent<MeshRenderer>().material=Mat4;
				CurrentColor=4;
				break;
				
				case 4:
				gameObject.GetComponent<MeshRenderer>().material=Mat5;
				CurrentColor=5;
				break;
				
				case 5:
				gameObject.GetComponent<MeshRenderer>().material=Mat6;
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
				gameObject.GetComponent<MeshRenderer>().material=Mat1;
				CurrentColor=1;
				break;
				
				case 2:
				gameObject.GetComponent<MeshRenderer>().material=Mat3;
				CurrentColor=3;
				break;
				
				case 3:
				gameObject.GetComponent<MeshRenderer>().material=Mat4;
				CurrentColor=4;
				break;
				
				case 4:
				gameObject.GetComponent<MeshRenderer>().material=Mat5;
				CurrentColor=5;
				break;
				
				case 5:
				gameObject.GetComponent<MeshRenderer>().material=Mat6;
				CurrentColor=6;
				break;
			}	
		}
		
		
		//if the last one was color three
		else
		if(CurrentColor==3)
		{
			// Example: with colour 3 showing, rolls 1 and 2 give Mat1 and Mat2, while rolls 3, 4
			// and 5 skip ahead to Mat4, Mat5 and Mat6.
			switch(Random.Range(1,6))
			{
				case 1:
				gameObject.GetComponent<MeshRenderer>().material=Mat1;
				CurrentColor=1;
				break;
				
				case 2:
				gameObject.GetComponent<MeshRenderer>().material=Mat2;
				CurrentColor=2;
				break;
				
				case 3:
				gameObject.GetComponent<MeshRenderer>().material=Mat4;
				CurrentColor=4;
				break;
				
				case 4:
				gameObject.GetComponent<MeshRenderer>().material=Mat5;
				CurrentColor=5;
				break;
				
				case 5:
				gameObject.GetComponent<MeshRenderer>().material=Mat6;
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
				gameObject.GetComponent<MeshRenderer>().material=Mat1;
				CurrentColor=1;
				break;
				
				case 2:
				gameObject.GetComponent<MeshRenderer>().material=Mat2;
				CurrentColor=2;
				break;
				
				case 3:
				gameObject.GetComponent<MeshRenderer>().material=Mat3;
				CurrentColor=3;
				break;
				
				case 4:
				gameObject.GetComponent<MeshRenderer>().material=Mat5;
				CurrentColor=5;
				break;
				
				case 5:
				gameObject.GetComponent<MeshRenderer>().material=Mat6;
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
				gameObject.GetComponent<MeshRenderer>().material=Mat1;
				CurrentColor=1;
				break;
				
				case 2:
				gameObject.GetComponent<MeshRenderer>().material=Mat2;
				CurrentColor=2;
				break;
				
				case 3:
				gameObject.GetComponent<MeshRenderer>().material=Mat3;
				CurrentColor=3;
				break;
				
				case 4:
				gameObject.GetComponent<MeshRenderer>().material=Mat4;
				CurrentColor=4;
				break;
				
				case 5:
				gameObject.GetComponent<MeshRenderer>().material=Mat6;
				CurrentColor=6;
				break;
			}	
		}
		
		//if the last one was color six
		else
		if(CurrentColor==6)
		{
			// With colour 6 showing no roll needs shifting, since 1 to 5 already exclude it.
			switch(Random.Range(1,6))
			{
				case 1:
				gameObject.GetComponent<MeshRenderer>().material=Mat1;
				CurrentColor=1;
				break;
				
				case 2:
				gameObject.GetComponent<MeshRenderer>().material=Mat2;
				CurrentColor=2;
				break;
				
				case 3:
				gameObject.GetComponent<MeshRenderer>().material=Mat3;
				CurrentColor=3;
				break;
				
				case 4:
				gameObject.GetComponent<MeshRenderer>().material=Mat4;
				CurrentColor=4;
				break;
				
				case 5:
				gameObject.GetComponent<MeshRenderer>().material=Mat5;
				CurrentColor=5;
				break;
			}	
		}
	}
}
