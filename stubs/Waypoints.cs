// Stand-in for the Simple Waypoint System movers hoMove and iMove: a small working replacement that
// moves its object along a path (a Transform whose children are the waypoints) at `speed`, heading
// for waypoint `currentPoint`, turned to face it, passing one waypoint a frame at most (the rest of
// the step goes on towards the next), and looping at the path's end.
using UnityEngine;

public abstract class WaypointMover : MonoBehaviour
{
	public Transform path;
	public float speed = 5;
	public int currentPoint;
	bool moving;

	void Start() => StartMove();

	/// <summary>Puts the object on waypoint currentPoint and moves on from there.</summary>
	public void StartMove()
	{
		moving = path != null && path.childCount > 0;
		if (moving) transform.position = path.GetChild(currentPoint).position;
	}
	public void Stop() => moving = false;
	public void Pause() => moving = false;
	public void Resume() => StartMove();
	public void ChangeSpeed(float value) => speed = value;

	void Update()
	{
		var step = speed * Time.deltaTime;
		if (!moving || step <= 0) return;
		var target = path.GetChild(currentPoint).position;
		var gap = Vector3.Distance(transform.position, target);
		// One waypoint a frame at most, so a script can see each point the mover heads for;
		// the rest of the step goes on towards the next one.
		if (gap <= step)
		{
			transform.position = target;
			currentPoint = (currentPoint + 1) % path.childCount;
			step -= gap;
			target = path.GetChild(currentPoint).position;
			gap = Vector3.Distance(transform.position, target);
			if (step <= 0 || gap <= 0) return;
		}
		var d = target - transform.position;
		transform.rotation = Quaternion.Euler(0, (float)(System.Math.Atan2(d.x, d.z) * 180 / System.Math.PI), 0);
		transform.position += d * System.Math.Min(1, step / gap);
	}
}

public class hoMove : WaypointMover { }

public class iMove : WaypointMover { }
