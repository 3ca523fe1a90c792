// Stand-in for Unity's plain physics (Rigidbody, BoxCollider, Collision, Physics.Raycast): colliders
// have bounds from their center, size and transform; each FixedUpdate, overlapping colliders where
// one has a Rigidbody get the collision (or trigger) messages; rigidbodies keep their settings and
// forces; nothing falls or bounces.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Collider : Behaviour
	{
		public bool isTrigger;

		internal virtual (Vector3 min, Vector3 max) Bounds() => (transform.position, transform.position);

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

		// The box around the collider's eight corners, in world space.
		internal override (Vector3 min, Vector3 max) Bounds()
		{
			var s = transform.localScale;
			var corners = new[] { -1, 1 }.SelectMany(x => new[] { -1, 1 }.SelectMany(y => new[] { -1, 1 }.Select(z =>
				transform.position + transform.rotation * new Vector3((center.x + x * size.x / 2) * s.x, (center.y + y * size.y / 2) * s.y, (center.z + z * size.z / 2) * s.z)))).ToList();
			return (new Vector3(corners.Min(c => c.x), corners.Min(c => c.y), corners.Min(c => c.z)),
				new Vector3(corners.Max(c => c.x), corners.Max(c => c.y), corners.Max(c => c.z)));
		}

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
			// As Unity's: a ray that starts inside a collider does not hit it.
			if (System.Math.Abs(os[0]) <= half[0] && System.Math.Abs(os[1]) <= half[1] && System.Math.Abs(os[2]) <= half[2]) return false;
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

	[System.Flags]
	public enum RigidbodyConstraints { None = 0, FreezePositionY = 4, FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126 }

	public class Rigidbody : Component
	{
		public bool detectCollisions = true;
		public bool isKinematic, useGravity = true;
		public float mass = 1;
		public RigidbodyConstraints constraints;
		public Vector3 force, torque;

		public void AddForce(Vector3 f) => force += f;
		public void AddForceAtPosition(Vector3 f, Vector3 position) => force += f;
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
		public Collider thisCollider;
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
		public Transform transform => collider.transform;
	}

	public static class Physics
	{
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		/// <summary>One physics step: Enter, Stay and Exit for each pair of overlapping colliders with a Rigidbody.</summary>
		internal static void Simulate()
		{
			var all = Object.FindObjectsOfType<Collider>().Where(c => c.enabled).ToList();
			var bounds = all.Select(c => c.Bounds()).ToList();
			var bodies = all.Select(c => c.GetComponentInParent<Rigidbody>()).ToList();
			var now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
				{
					Rigidbody a = bodies[i], b = bodies[j];
					if (a == null && b == null || a == b || a != null && !a.detectCollisions || b != null && !b.detectCollisions) continue;
					var (p, q) = (bounds[i], bounds[j]);
					if (p.min.x <= q.max.x && q.min.x <= p.max.x && p.min.y <= q.max.y && q.min.y <= p.max.y && p.min.z <= q.max.z && q.min.z <= p.max.z)
						now.Add((all[i], all[j]));
				}
			foreach (var pair in now) Send(pair, touching.Contains(pair) ? "Stay" : "Enter");
			foreach (var pair in touching.Where(t => !now.Contains(t) && t.Item1 != null && t.Item2 != null && t.Item1.gameObject.activeInHierarchy && t.Item2.gameObject.activeInHierarchy).ToList())
				Send(pair, "Exit");
			touching = now;
		}

		internal static void Reset() => touching.Clear();

		static void Send((Collider a, Collider b) pair, string phase)
		{
			bool trigger = pair.a.isTrigger || pair.b.isTrigger;
			Deliver(pair.a, pair.b, phase, trigger);
			Deliver(pair.b, pair.a, phase, trigger);
		}

		// To the collider's object and, when its Rigidbody sits on a parent, to that one too.
		static void Deliver(Collider self, Collider other, string phase, bool trigger)
		{
			if (self == null || other == null) return;
			object arg = trigger ? other : new Collision { collider = other, contacts = new[] { new ContactPoint { point = other.transform.position, normal = Vector3.up, thisCollider = self } } };
			var body = self.GetComponentInParent<Rigidbody>();
			foreach (var g in new[] { self.gameObject, body?.gameObject }.Where(g => g != null).Distinct())
				foreach (var mb in g.GetComponents<MonoBehaviour>())
					Engine.Call(mb, (trigger ? "OnTrigger" : "OnCollision") + phase, arg, true);
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance) => Raycast(origin, direction, out hit, distance, ~(1 << 2));

		/// <summary>The nearest collider on the ray, among the layers in the mask.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance, int layerMask)
		{
			hit = default;
			var best = float.MaxValue;
			foreach (var c in Object.FindObjectsOfType<Collider>().Where(c => c.enabled && (layerMask & 1 << c.gameObject.layer) != 0))
				if (c.Hit(origin, direction, distance, out var at) && at < best)
				{
					best = at;
					hit = new RaycastHit { collider = c, distance = at };
				}
			return hit.collider != null;
		}
	}
}
