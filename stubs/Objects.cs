// Stand-in for Unity's object model (UnityEngine.Object, GameObject, Component, Transform, Behaviour,
// MonoBehaviour): objects and components that the stand-in engine (Engine.cs) runs; nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName = "";

		public virtual string name { get => objectName; set => objectName = value; }

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed, bNull = (object)b == null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) => !(a == b);
		public static implicit operator bool(Object o) => o != null;
		public override bool Equals(object o) => o is Object u ? this == u : o == null && destroyed;
		public override int GetHashCode() => base.GetHashCode();
		public override string ToString() => name;

		public static void Destroy(Object o) => Destroy(o, 0);
		public static void Destroy(Object o, float t) => Engine.Destroy(o, t);
		public static void DestroyImmediate(Object o) => Engine.DestroyNow(o);
		public static void DontDestroyOnLoad(Object o) => ((o as GameObject) ?? ((Component)o).gameObject).kept = true;

		public static T Instantiate<T>(T original) where T : Object => (T)Engine.Clone(original, null, null);
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Engine.Clone(original, position, rotation);

		public static T[] FindObjectsOfType<T>() where T : Object =>
			Engine.Live().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<T>().Concat(g is T t ? new[] { t } : new T[0])).ToArray();
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeField = true, inScene, kept;
		public string tag = "Untagged";
		public int layer;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name, params Type[] types)
		{
			this.name = name;
			var t = types.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
			t.go = this;
			components.Add(t);
			Engine.Register(this);
			foreach (var c in types.Where(c => c != typeof(RectTransform))) AddComponent(c);
		}

		public Transform transform => (Transform)components[0];
		public bool activeSelf => activeField;
		public bool activeInHierarchy => activeField && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		[Obsolete("use activeSelf, activeInHierarchy or SetActive")]
		public bool active { get => activeInHierarchy; set => SetActive(value); }

		public void SetActive(bool value)
		{
			if (value == activeField) return;
			bool was = activeInHierarchy;
			activeField = value;
			if (was != activeInHierarchy) Engine.ActiveChanged(this, !was);
		}

		public GameObject gameObject => this;
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T[] GetComponents<T>() => components.OfType<T>().ToArray();
		public T GetComponentInChildren<T>() => GetComponentsInChildren<T>().FirstOrDefault();
		public T GetComponentInParent<T>() => GetComponent<T>() is T t && t != null ? t : transform.parent != null ? transform.parent.gameObject.GetComponentInParent<T>() : default;
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) =>
			Tree().Where(g => includeInactive || g.activeInHierarchy).SelectMany(g => g.components.OfType<T>()).ToArray();

		internal IEnumerable<GameObject> Tree() => new[] { this }.Concat(transform.children.SelectMany(c => c.gameObject.Tree()));

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c.go = this;
			components.Add(c);
			Engine.Added(c);
			return c;
		}

		/// <summary>
		/// Only a whole name matches in this stub, unlike Unity, where a name containing '/' is
		/// followed as a path down the hierarchy.
		/// </summary>
		public static GameObject Find(string name) => Engine.Live().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		/// <summary>
		/// A tag that is not defined gives null in this stub, unlike Unity, which throws; any tag
		/// string is accepted here.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) => Engine.Live().FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);

		public void SendMessage(string method, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) =>
			Send(new[] { this }, method, value, options);

		public void BroadcastMessage(string method, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) =>
			Send(Tree().Where(g => g.activeInHierarchy), method, value, options);

		static void Send(IEnumerable<GameObject> targets, string method, object value, SendMessageOptions options)
		{
			if (value is SendMessageOptions o) { options = o; value = null; }
			bool got = false;
			foreach (var b in targets.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToArray())
				got |= Engine.Call(b, method, value, true);
			if (!got && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + method + " has no receiver!");
		}
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class Component : Object
	{
		internal GameObject go;

		public GameObject gameObject => go;
		public Transform transform => go.transform;
		public override string name { get => go.name; set => go.name = value; }
		public string tag { get => go.tag; set => go.tag = value; }

		public T GetComponent<T>() => go.GetComponent<T>();
		public T GetComponentInChildren<T>() => go.GetComponentInChildren<T>();
		public T GetComponentInParent<T>() => go.GetComponentInParent<T>();
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) => go.GetComponentsInChildren<T>(includeInactive);
		public void SendMessage(string method, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) => go.SendMessage(method, value, options);
		public void BroadcastMessage(string method, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) => go.BroadcastMessage(method, value, options);
	}

	public class Transform : Component, IEnumerable
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentField;
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent
		{
			get => parentField;
			set => SetParent(value);
		}

		/// <summary>Keeps the world position and rotation, unless told to keep the local ones.</summary>
		public void SetParent(Transform p, bool worldPositionStays = true)
		{
			var (at, turn) = (position, rotation);
			parentField?.children.Remove(this);
			parentField = p;
			p?.children.Add(this);
			if (worldPositionStays) (position, rotation) = (at, turn);
		}

		public Transform root => parentField == null ? this : parentField.root;
		public int childCount => children.Count;
		public Transform GetChild(int i) => children[i];
		public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();

		public Vector3 position
		{
			get => parentField == null ? localPosition : parentField.position + parentField.rotation * Scale(localPosition, parentField.lossyScale);
			set => localPosition = parentField == null ? value : Unscale(Quaternion.Inverse(parentField.rotation) * (value - parentField.position), parentField.lossyScale);
		}

		public Quaternion rotation
		{
			get => parentField == null ? localRotation : parentField.rotation * localRotation;
			set => localRotation = parentField == null ? value : Quaternion.Inverse(parentField.rotation) * value;
		}

		public Vector3 forward => rotation * Vector3.forward;
		public Vector3 up => rotation * Vector3.up;
		public Vector3 right => rotation * new Vector3(1, 0, 0);
		public Vector3 TransformDirection(Vector3 d) => rotation * d;
		/// <summary>
		/// Only direct children are searched here, by exact name, unlike Unity, which also takes a
		/// '/'-separated path to a deeper child.
		/// </summary>
		public Transform Find(string name) => children.FirstOrDefault(c => c.gameObject.name == name);

		/// <summary>Turns to face the target, level (yaw and pitch).</summary>
		public void LookAt(Transform target)
		{
			var d = target.position - position;
			rotation = Quaternion.Euler(-(float)(Math.Atan2(d.y, Math.Sqrt(d.x * d.x + d.z * d.z)) * 180 / Math.PI), (float)(Math.Atan2(d.x, d.z) * 180 / Math.PI), 0);
		}

		public void Rotate(float x, float y, float z) => localRotation = localRotation * Quaternion.Euler(x, y, z);
		public void Rotate(Vector3 angles) => Rotate(angles.x, angles.y, angles.z);
		public void Translate(float x, float y, float z) => position += rotation * new Vector3(x, y, z);

		public Vector3 localEulerAngles { get => localRotation.eulerAngles; set => localRotation = Quaternion.Euler(value); }
		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
		Vector3 lossyScale => parentField == null ? localScale : Scale(localScale, parentField.lossyScale);

		static Vector3 Scale(Vector3 a, Vector3 b) => new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
		static Vector3 Unscale(Vector3 a, Vector3 b) => new Vector3(a.x / b.x, a.y / b.y, a.z / b.z);
	}

	public class Behaviour : Component
	{
		bool enabledField = true;

		public bool enabled
		{
			get => enabledField;
			set
			{
				if (value == enabledField) return;
				enabledField = value;
				if (this is MonoBehaviour mb && go.activeInHierarchy && mb.awoken)
					Engine.Call(mb, value ? "OnEnable" : "OnDisable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public void Invoke(string method, float time) => Engine.AddInvoke(this, method, time, -1);
		public void InvokeRepeating(string method, float time, float repeatRate) => Engine.AddInvoke(this, method, time, repeatRate);
		public void CancelInvoke() => Engine.CancelInvoke(this, null);
		public void CancelInvoke(string method) => Engine.CancelInvoke(this, method);

		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
		public Coroutine StartCoroutine(string method) =>
			Engine.StartCoroutine(this, (IEnumerator)Engine.Method(GetType(), method, 0).Invoke(this, null));
		public void StopAllCoroutines() => Engine.StopCoroutines(this);

		public static void print(object message) => Debug.Log(message);
	}

	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal object waitFor;
		internal double resumeAt;
		internal int resumeFrame;
		internal bool done;
	}

	public class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
