// Stand-in for Unity's plain physics (Rigidbody, BoxCollider, Collision, Physics.Raycast): colliders
// have bounds from their center, size and transform; rigidbodies keep their settings and forces;
// nothing falls or bounces.
using System.Linq;

namespace UnityEngine
{
	public class Collider : Behaviour
	{
		internal virtual bool Hit(Vector3 origin, Vector3 direction, float distance, out float at)
		{
			at = 0;
			return false;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;

		// The box in the collider's own space, the ray brought into it (the slab test).
		internal override bool Hit(Vector3 origin, Vector3 direction, float distance, out float at)
		{
			var inverse = Quaternion.Inverse(transform.rotation);
			var scale = transform.localScale;
			var o = inverse * (origin - transform.position);
			var d = inverse * direction;
			float[] os = { o.x / scale.x - center.x, o.y / scale.y - center.y, o.z / scale.z - center.z };
			float[] ds = { d.x / scale.x, d.y / scale.y, d.z / scale.z };
			float[] half = { size.x / 2, size.y / 2, size.z / 2 };
			float near = 0, far = distance / direction.magnitude;
			at = 0;
			for (int i = 0; i < 3; i++)
			{
				if (System.Math.Abs(ds[i]) < 1e-9f)
				{
					if (os[i] < -half[i] || os[i] > half[i]) return false;
					continue;
				}
				float t1 = (-half[i] - os[i]) / ds[i], t2 = (half[i] - os[i]) / ds[i];
				if (t1 > t2) (t1, t2) = (t2, t1);
				near = System.Math.Max(near, t1);
				far = System.Math.Min(far, t2);
				if (near > far) return false;
			}
			at = near * direction.magnitude;
			return true;
		}
	}

	public class Rigidbody : Component
	{
		public bool detectCollisions = true;
		public bool isKinematic;
		public Vector3 force, torque;

		public void AddForce(Vector3 f) => force += f;
		public void AddTorque(float x, float y, float z) => torque += new Vector3(x, y, z);
	}

	public class Collision
	{
		public Collider collider;
		public GameObject gameObject => collider.gameObject;
		public ContactPoint[] contacts = new ContactPoint[0];
	}

	public struct ContactPoint
	{
		public Vector3 point;
		public Vector3 normal;
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
	}

	public static class Physics
	{
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance)
		{
			hit = default;
			var best = float.MaxValue;
			foreach (var c in Object.FindObjectsOfType<Collider>().Where(c => c.enabled))
				if (c.Hit(origin, direction, distance, out var at) && at < best)
				{
					best = at;
					hit = new RaycastHit { collider = c, distance = at };
				}
			return hit.collider != null;
		}
	}
}
