using UnityEngine;

/// <summary>
/// Sits on a hurdle frame (tag "HurdleFrame"); rePosition puts a knocked frame back at the local
/// position and rotation it started with.
/// </summary>
public class HurdleFrameTransformManager : MonoBehaviour {

	Vector3 StartPosition;
	Quaternion StartRotation;

	void Awake () {
		StartPosition = transform.localPosition;
		StartRotation = transform.localRotation;
	}

	public void rePosition ()
	{
		transform.localPosition = StartPosition;
		transform.localRotation = StartRotation;
	}
}
