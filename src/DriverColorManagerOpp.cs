/*
 * Gives an opponent driver a random colour each time it is enabled, putting the same material on
 * this object's SkinnedMeshRenderer and on the helmet. CurrentColor remembers the last pick (1 to
 * 6), so each later pick is one of the other five materials. A value of 0 means nothing has been
 * picked yet.
 */
using UnityEngine;

public class DriverColorManagerOpp : MonoBehaviour {

	/// <summary>
	/// Six candidate materials; a CurrentColor value of n refers to Matn.
	/// </summary>
	public Material Mat1;
	public Material Mat2;
	public Material Mat3;
	public Material Mat4;
	public Material Mat5;
	public Material Mat6;
	public SkinnedMeshRenderer HelmetRenderer; 
	/// <summary>
	/// 0 until the first pick, then the number of the material in use.
	/// </summary>
	private int CurrentColor;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// A new colour is chosen on every enable, so a reused driver changes colour each time it is
	/// shown again.
	/// </summary>
	void OnEnable () {
		ChooseRandomColor ();
	}

	/// <summary>
	/// Picks a material that differs from the current one. It needs a SkinnedMeshRenderer on this
	/// GameObject and an assigned HelmetRenderer.
	/// </summary>
	public void ChooseRandomColor () {

		// CurrentColor is private and only ever assigned 1 to 6 here, so exactly one branch runs
		// on each call.
		if (CurrentColor == 0) {

		
			// Integer Random.Range excludes its upper bound, so (1, 7) yields 1 to 6 and every
			// material can be chosen on the first pick.
			switch(Random.Range(1 , 7)) {
		case 1:
			// Each case writes the same material to both renderers and records its number, keeping
			// body and helmet matched.
			gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat1;
				HelmetRenderer.material = Mat1;
				CurrentColor = 1;
			break;
		case 2:
			gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat2;
				HelmetRenderer.material = Mat2;
				CurrentColor = 2;
			break;
		case 3:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat3;
				HelmetRenderer.material = Mat3;
				CurrentColor = 3;
			break;
		case 4:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat4;
				HelmetRenderer.material = Mat4;
				CurrentColor = 4;
			break;
		case 5:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat5;
				HelmetRenderer.material = Mat5;
				CurrentColor = 5;
			break;
		case 6:
			gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat6;
				HelmetRenderer.material = Mat6;
				CurrentColor = 6;
			break;
		}
	} else if (CurrentColor == 1) {
			// After the first pick, Random.Range(1, 6) yields 1 to 5, mapped in order onto the
			// five materials other than the current one. With Mat1 current, a roll of 1 gives Mat2
			// and a roll of 5 gives Mat6.
			switch(Random.Range(1 , 6)) {
			case 1:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat2;
				HelmetRenderer.material = Mat2;
				CurrentColor = 2;
				break;
			case 2:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat3;
				HelmetRenderer.material = Mat3;
				CurrentColor = 3;
				break;
			case 3:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat4;
				HelmetRenderer.material = Mat4;
				CurrentColor = 4;
				break;
			case 4:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat5;
				HelmetRenderer.material = Mat5;
				CurrentColor = 5;
				break;
			case 5:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat6;
				HelmetRenderer.material = Mat6;
				CurrentColor = 6;
				break;
			}
		} else if (CurrentColor == 2) {
			// With Mat2 current, a roll of 1 gives Mat1 and rolls 2 to 5 give Mat3 to Mat6.
			switch(Random.Range(1 , 6)) {
			case 1:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat1;
				HelmetRenderer.material = Mat1;
				CurrentColor = 1;
				break;
			case 2:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat3;
				HelmetRenderer.material = Mat3;
				CurrentColor = 3;
				break;
			case 3:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat4;
				HelmetRenderer.material = Mat4;
				CurrentColor = 4;
				break;
			case 4:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat5;
				HelmetRenderer.material = Mat5;
				CurrentColor = 5;
				break;
			case 5:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat6;
				HelmetRenderer.material = Mat6;
				CurrentColor = 6;
				break;
			}
		} else if (CurrentColor == 3) {
			// With Mat3 current, rolls 1 and 2 give Mat1 and Mat2, and rolls 3 to 5 skip ahead to
			// Mat4, Mat5 and Mat6.
			switch(Random.Range(1 , 6)) {
			case 1:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat1;
				HelmetRenderer.material = Mat1;
				CurrentColor = 1;
				break;
			case 2:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat2;
				HelmetRenderer.material = Mat2;
				CurrentColor = 2;
				break;
			case 3:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat4;
				HelmetRenderer.material = Mat4;
				CurrentColor = 4;
				break;
			case 4:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat5;
				HelmetRenderer.material = Mat5;
				CurrentColor = 5;
				break;
			case 5:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat6;
				HelmetRenderer.material = Mat6;
				CurrentColor = 6;
				break;
			}
		} else if (CurrentColor == 4) {
			switch(Random.Range(1 , 6)) {
			case 1:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat1;
				HelmetRenderer.material = Mat1;
				CurrentColor = 1;
				break;
			case 2:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat2;
				HelmetRenderer.material = Mat2;
				CurrentColor = 2;
				break;
			case 3:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat3;
				HelmetRenderer.material = Mat3;
				CurrentColor = 3;
				break;
			case 4:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat5;
				HelmetRenderer.material = Mat5;
				CurrentColor = 5;
				break;
			case 5:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat6;
				HelmetRenderer.material = Mat6;
				CurrentColor = 6;
				break;
			}
		} else if (CurrentColor == 5) {
			switch(Random.Range(1 , 6)) {
			case 1:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat1;
				HelmetRenderer.material = Mat1;
				CurrentColor = 1;
				break;
			case 2:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat2;
				HelmetRenderer.material = Mat2;
				CurrentColor = 2;
				break;
			case 3:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat3;
				HelmetRenderer.material = Mat3;
				CurrentColor = 3;
				break;
			case 4:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat4;
				HelmetRenderer.material = Mat4;
				CurrentColor = 4;
				break;
			case 5:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat6;
				HelmetRenderer.material = Mat6;
				CurrentColor = 6;
				break;
			}
		} else if (CurrentColor == 6) {
			// With Mat6 current, rolls 1 to 5 map straight to Mat1 to Mat5.
			switch(Random.Range(1 , 6)) {
			case 1:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat1;
				HelmetRenderer.material = Mat1;
				CurrentColor = 1;
				break;
			case 2:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat2;
				HelmetRenderer.material = Mat2;
				CurrentColor = 2;
				break;
			case 3:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat3;
				HelmetRenderer.material = Mat3;
				CurrentColor = 3;
				break;
			case 4:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat4;
				HelmetRenderer.material = Mat4;
				CurrentColor = 4;
				break;
			case 5:
				gameObject.GetComponent<SkinnedMeshRenderer>().material = Mat5;
				HelmetRenderer.material = Mat5;
				CurrentColor = 5;
				break;
			}
		}

		
	}

}
