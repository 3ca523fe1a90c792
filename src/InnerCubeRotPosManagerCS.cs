/*
 * Shifts this object sideways to follow the player car's lane and yaws it through turns along the
 * parent's path. Each frame the lane picks a target x offset, and the parent mover's currentPoint,
 * tested against paired inclusive ranges, picks a target yaw. Both values ease toward their
 * targets and are written into the local transform. PCAI.AtTurn is set while inside a turn range
 * and cleared outside one.
 */
using UnityEngine;

public class InnerCubeRotPosManagerCS : MonoBehaviour {
	
	public PlayerCarAI_CS PCAI;
	public float CamPosSpeed = 2.0f;
	public float ChangeInXValue = 10.0f;
	public float CamRotSpeed = 2.0f;
	public float ChangeInYValue = 10.0f;
	/// <summary>
	/// Each odd field and the next even field form one inclusive range of path points; a range left
	/// at 1000 to 1000 matches only point 1000.
	/// </summary>
	public int RightTurnPoint1 = 1000;
	public int RightTurnPoint2 = 1000;
	public int RightTurnPoint3 = 1000;
	public int RightTurnPoint4 = 1000;
	public int RightTurnPoint5 = 1000;
	public int RightTurnPoint6 = 1000;
	public int RightTurnPoint7 = 1000;
	public int RightTurnPoint8 = 1000;
	public int LeftTurnPoint1 = 1000;
	public int LeftTurnPoint2 = 1000;
	public int LeftTurnPoint3 = 1000;
	public int LeftTurnPoint4 = 1000;
	public int LeftTurnPoint5 = 1000;
	public int LeftTurnPoint6 = 1000;
	public int LeftTurnPoint7 = 1000;
	public int LeftTurnPoint8 = 1000;
	public int LeftTurnPoint9 = 1000;
	public int LeftTurnPoint10 = 1000;
	public int LeftTurnPoint11 = 1000;
	public int LeftTurnPoint12 = 1000;
	public int LeftTurnPoint13 = 1000;
	public int LeftTurnPoint14 = 1000;
	
	/// <summary>
	/// Eased values carried between frames; only these two components of the transform are
	/// overwritten.
	/// </summary>
	float XposValue;
	float YrotValue;
	public hoMove ParentIMove;
	public GameObject TurningSkidMarks;
	
	public GameObject TurningSkidMarksSound;
	public GameObject TurningSkidMarksSound2;
	// Use this for initialization
	void Start () {
		// Clears AtTurn so it starts false before any range is tested.
		OffSkidMarks ();
		
	}
	
	// Update is called once per frame
	void Update () {
		SetCamPosition ();
		// Keeps the current local y and z, replacing only x.
		transform.localPosition = new Vector3(XposValue, this.gameObject.transform.localPosition.y, this.gameObject.transform.localPosition.z);
		
		
		SetCamRotation ();
		transform.localEulerAngles = new Vector3 (this.gameObject.transform.localEulerAngles.x, YrotValue, this.gameObject.transform.localEulerAngles.z);
	}
		
	void SetCamPosition()
	{
		switch(PCAI.CarLane)
		{
		// Lerp moves a fraction deltaTime*CamPosSpeed of the remaining gap each frame: at 60
		// frames a second with speed 2, about 3.3% per frame. A lane value other than -1, 0 or 1
		// leaves the offset unchanged.
		case 1: XposValue = Mathf.Lerp(XposValue, ChangeInXValue, Time.deltaTime*CamPosSpeed); break;
		case 0: XposValue = Mathf.Lerp(XposValue, 0, Time.deltaTime*CamPosSpeed); break;
		case -1: XposValue = Mathf.Lerp(XposValue, -ChangeInXValue, Time.deltaTime*CamPosSpeed); break;
		}
	}
	
	void PlaySkidSound1()
	{
	}
	
	void PlaySkidSound2()
	{
	}
	
	void ShowSkidMarks()
	{
		PCAI.AtTurn = true;
		
	}
	
	void OffSkidMarks()
	{
		PCAI.AtTurn = false;
	}
	
	void SetCamRotation()
	{
		// Ranges are tested in order with right turns first, so on overlapping ranges the earlier
		// one wins; right turns aim at +ChangeInYValue, left turns at its negative.
		if(ParentIMove.currentPoint >= RightTurnPoint1 && ParentIMove.currentPoint <= RightTurnPoint2)
		{
			YrotValue = Mathf.Lerp(YrotValue, ChangeInYValue, Time.deltaTime*CamRotSpeed);
			ShowSkidMarks ();
		}
		else if(ParentIMove.currentPoint >= RightTurnPoint3 && ParentIMove.currentPoint <= RightTurnPoint4)
		{
			YrotValue = Mathf.Lerp(YrotValue, ChangeInYValue, Time.deltaTime*CamRotSpeed);
			ShowSkidMarks ();
		}
		else if(ParentIMove.currentPoint >= RightTurnPoint5 && ParentIMove.currentPoint <= RightTurnPoint6)
		{
			YrotValue = Mathf.Lerp(YrotValue, ChangeInYValue, Time.deltaTime*CamRotSpeed);
			ShowSkidMarks ();
		}
		else if(ParentIMove.currentPoint >= RightTurnPoint7 && ParentIMove.currentPoint <= RightTurnPoint8)
		{
			YrotValue = Mathf.Lerp(YrotValue, ChangeInYValue, Time.deltaTime*CamRotSpeed);
			ShowSkidMarks ();
		}
		else if(ParentIMove.currentPoint >= LeftTurnPoint1 && ParentIMove.currentPoint <= LeftTurnPoint2)
		{
			YrotValue = Mathf.Lerp(YrotValue, -ChangeInYValue, Time.deltaTime*CamRotSpeed);
			ShowSkidMarks ();
		}
		else if(ParentIMove.currentPoint >= LeftTurnPoint3 && ParentIMove.currentPoint <= LeftTurnPoint4)
		{
			YrotValue = Mathf.Lerp(YrotValue, -ChangeInYValue, Time.deltaTime*CamRotSpeed);
			ShowSkidMarks ();
		}
		else if(ParentIMove.currentPoint >= LeftTurnPoint5 && ParentIMove.currentPoint <= LeftTurnPoint6)
		{
			YrotValue = Mathf.Lerp(YrotValue, -ChangeInYValue, Time.deltaTime*CamRotSpeed);
			ShowSkidMarks ();
		}
		else if(ParentIMove.currentPoint >= LeftTurnPoint7 && ParentIMove.currentPoint <= LeftTurnPoint8)
		{
			YrotValue = Mathf.Lerp(YrotValue, -ChangeInYValue, Time.deltaTime*CamRotSpeed);
			ShowSkidMarks ();
		}
		else if(ParentIMove.currentPoint >= LeftTurnPoint9 && ParentIMove.currentPoint <= LeftTurnPoint10)
		{
			YrotValue = Mathf.Lerp(YrotValue, -ChangeInYValue, Time.deltaTime*CamRotSpeed);
			ShowSkidMarks ();
		}
		else if(ParentIMove.currentPoint >= LeftTurnPoint11 && ParentIMove.currentPoint <= LeftTurnPoint12)
		{
			YrotValue = Mathf.Lerp(YrotValue, -ChangeInYValue, Time.deltaTime*CamRotSpeed);
			ShowSkidMarks ();
		}
		else if(ParentIMove.currentPoint >= LeftTurnPoint13 && ParentIMove.currentPoint <= LeftTurnPoint14)
		{
			YrotValue = Mathf.Lerp(YrotValue, -ChangeInYValue, Time.deltaTime*CamRotSpeed);
			ShowSkidMarks ();
		}
		else
		{
			// Out of every range the yaw returns to 0 three times faster than it turns in.
			YrotValue = Mathf.Lerp(YrotValue, 0, Time.deltaTime*CamRotSpeed*3);
			OffSkidMarks ();
		}
	}
}
