// Stand-in for the Unity player loop: frames of 1/30 s, the scripts' messages, Invoke, coroutines,
// destruction and scene loads, as shared/DESIGN.md describes. The host and the tests drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>
		/// Every frame lasts exactly 1/30 s of unscaled time in this stub, unlike Unity, where the
		/// frame time varies with the device and its load.
		/// </summary>
		public const float FrameSeconds = 1f / 30f;

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly List<string> sceneOrder = new List<string>();
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
		static readonly List<Invocation> invokes = new List<Invocation>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<(Object obj, double at)> doomed = new List<(Object, double)>();
		static readonly List<(AsyncOperation op, string scene)> loads = new List<(AsyncOperation, string)>();
		static string pendingScene;
		static bool building;

		internal static double time;
		static bool dragging, starting;
		public static int frameCount;
		public static string LoadedScene = "";
		public static bool QuitRequested;
		public static readonly List<string> Logs = new List<string>();
		/// <summary>The GUI labels of the last frame.</summary>
		public static readonly List<string> Labels = new List<string>();
		public static TextWriter Output = TextWriter.Null;

		class Invocation
		{
			public MonoBehaviour target;
			public string method;
			public double at;
			public float repeat;
			public int frame;
		}

		public static void RegisterScene(string name, Action builder)
		{
			if (!scenes.ContainsKey(name)) sceneOrder.Add(name);
			scenes[name] = builder;
		}

		/// <summary>Clears every object, timer, pref and input: a fresh start with the scenes kept.</summary>
		public static void Reset()
		{
			foreach (var g in objects)
			{
				g.destroyed = true;
				foreach (var c in g.components) c.destroyed = true;
			}
			objects.Clear(); invokes.Clear(); coroutines.Clear(); doomed.Clear(); loads.Clear(); Logs.Clear();
			pendingScene = null; LoadedScene = ""; QuitRequested = false;
			time = 0; frameCount = 0; Time.timeScale = 1;
			PlayerPrefs.Clear();
			Input.Clear();
			Advertisements.Advertisement.Reset();
			Heyzap.HZIncentivizedAd.Reset();
			Physics.Reset();
			dragging = false;
		}

		public static void Log(string line)
		{
			Logs.Add(line);
			Output.WriteLine(line);
		}

		// ---------- objects ----------

		internal static void Register(GameObject g)
		{
			g.inScene = true;
			objects.Add(g);
		}

		/// <summary>An object kept out of the scene, as a prefab is: found by nothing, run by nothing.</summary>
		public static GameObject Prefab(string name) => Prefab(new GameObject(name));

		/// <summary>Takes a built object, with its children, out of the scene to serve as a prefab.</summary>
		public static GameObject Prefab(GameObject g)
		{
			foreach (var t in g.Tree())
			{
				objects.Remove(t);
				t.inScene = false;
			}
			return g;
		}

		/// <summary>Every object of the scene, active or not.</summary>
		public static IEnumerable<GameObject> Live() => objects.Where(g => !g.destroyed).ToList();

		public static IEnumerable<GameObject> Roots() => Live().Where(g => g.transform.parent == null);

		internal static void Added(Component c)
		{
			if (c is MonoBehaviour mb && !building && c.go.inScene && c.go.activeInHierarchy)
				Wake(mb);
		}

		static void Wake(MonoBehaviour mb)
		{
			if (!mb.awoken)
			{
				mb.awoken = true;
				Call(mb, "Awake");
			}
			if (mb.enabled && !mb.destroyed) Call(mb, "OnEnable");
		}

		internal static void ActiveChanged(GameObject g, bool nowActive)
		{
			if (building || !g.inScene) return;
			foreach (var o in g.Tree().Where(o => o == g || o.activeField).ToList())
				foreach (var mb in o.components.OfType<MonoBehaviour>().ToList())
				{
					if (nowActive) Wake(mb);
					else
					{
						if (mb.enabled && mb.awoken) Call(mb, "OnDisable");
						StopCoroutines(mb);
					}
				}
		}

		internal static void Destroy(Object o, float t)
		{
			if (o != null) doomed.Add((o, time + t));
		}

		internal static void DestroyNow(Object o)
		{
			if (o == null) return;
			if (o is Component c && !(o is Transform))
			{
				if (c is MonoBehaviour mb) Teardown(mb);
				c.destroyed = true;
				c.go.components.Remove(c);
				return;
			}
			var g = o as GameObject ?? ((Component)o).go;
			var tree = g.Tree().ToList();
			foreach (var mb in tree.SelectMany(x => x.components.OfType<MonoBehaviour>()).ToList()) Teardown(mb);
			foreach (var x in tree)
			{
				foreach (var comp in x.components) comp.destroyed = true;
				x.destroyed = true;
				objects.Remove(x);
			}
			g.transform.SetParent(null);
		}

		static void Teardown(MonoBehaviour mb)
		{
			if (mb.awoken && mb.enabled && mb.go.activeInHierarchy) Call(mb, "OnDisable");
			if (mb.awoken) Call(mb, "OnDestroy");
			invokes.RemoveAll(i => i.target == mb);
			StopCoroutines(mb);
		}

		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			var source = original as GameObject ?? ((Component)original).go;
			var map = new Dictionary<object, object>();
			building = true;
			var copy = CopyTree(source, null, map);
			building = false;
			foreach (var c in map.Values.OfType<Component>())
				foreach (var f in Fields(c.GetType()))
				{
					var v = f.GetValue(c);
					if (v != null && map.TryGetValue(v, out var mapped)) f.SetValue(c, mapped);
				}
			if (position.HasValue) copy.transform.position = position.Value;
			if (rotation.HasValue) copy.transform.rotation = rotation.Value;
			if (copy.activeInHierarchy)
				foreach (var g in copy.Tree().Where(g => g.activeInHierarchy).ToList())
					foreach (var mb in g.components.OfType<MonoBehaviour>().ToList()) Wake(mb);
			return original is GameObject ? copy : (Object)map[original];
		}

		static GameObject CopyTree(GameObject source, Transform parent, Dictionary<object, object> map)
		{
			var g = new GameObject(parent == null ? source.name + "(Clone)" : source.name) { tag = source.tag };
			g.activeField = source.activeField;
			map[source] = g;
			map[source.transform] = g.transform;
			g.transform.SetParent(parent, false);
			g.transform.localPosition = source.transform.localPosition;
			g.transform.localRotation = source.transform.localRotation;
			g.transform.localScale = source.transform.localScale;
			foreach (var c in source.components.Skip(1))
			{
				var n = (Component)Activator.CreateInstance(c.GetType(), true);
				foreach (var f in Fields(c.GetType())) f.SetValue(n, f.GetValue(c));
				n.go = g;
				if (n is MonoBehaviour mb) { mb.awoken = false; mb.started = false; }
				g.components.Add(n);
				map[c] = n;
			}
			foreach (var child in source.transform.children.ToList())
				CopyTree(child.gameObject, g.transform, map);
			return g;
		}

		static IEnumerable<FieldInfo> Fields(Type t)
		{
			for (; t != null && t != typeof(Component); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (f.DeclaringType != typeof(MonoBehaviour)) yield return f;
		}

		// ---------- messages ----------

		internal static MethodInfo Method(Type t, string name, int args)
		{
			if (methods.TryGetValue((t, name, args), out var m)) return m;
			for (var k = t; k != null && m == null; k = k.BaseType)
				m = k.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args);
			return methods[(t, name, args)] = m;
		}

		/// <summary>Calls a script's method by name, as Unity's messages do; false when it has none.</summary>
		public static bool Call(MonoBehaviour mb, string name, object arg = null, bool withArg = false)
		{
			var m = (withArg && arg != null ? Method(mb.GetType(), name, 1) : null) ?? Method(mb.GetType(), name, 0);
			if (m == null) m = Method(mb.GetType(), name, 1);
			if (m == null || !withArg && !m.GetParameters().All(p => p.IsOptional)) return false;
			var ps = m.GetParameters();
			object[] args = ps.Length == 0 ? null : new[] { withArg ? Convert(arg, ps[0].ParameterType) : ps[0].DefaultValue };
			try
			{
				var result = m.Invoke(mb, args);
				if (result is IEnumerator e) StartCoroutine(mb, e);
			}
			catch (TargetInvocationException ex)
			{
				Log(ex.InnerException.GetType().Name + ": " + ex.InnerException.Message + " (" + mb.GetType().Name + "." + name + ")");
			}
			return true;
		}

		static object Convert(object v, Type t)
		{
			if (v == null || t.IsInstanceOfType(v)) return v;
			if (v is string s && t == typeof(bool)) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
			return System.Convert.ChangeType(v, t, System.Globalization.CultureInfo.InvariantCulture);
		}

		// ---------- Invoke ----------

		internal static void AddInvoke(MonoBehaviour mb, string method, float delay, float repeat) =>
			invokes.Add(new Invocation { target = mb, method = method, at = time + delay, repeat = repeat, frame = starting ? frameCount : 0 });

		internal static void CancelInvoke(MonoBehaviour mb, string method) =>
			invokes.RemoveAll(i => i.target == mb && (method == null || i.method == method));

		// ---------- coroutines ----------

		internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine)
		{
			var co = new Coroutine { owner = mb };
			co.stack.Push(routine);
			coroutines.Add(co);
			Advance(co);
			return co;
		}

		internal static void StopCoroutines(MonoBehaviour mb)
		{
			foreach (var co in coroutines.Where(c => c.owner == mb))
				co.done = true;
		}

		static void Advance(Coroutine co)
		{
			while (!co.done)
			{
				if (co.owner.destroyed || !co.owner.go.activeInHierarchy) { co.done = true; return; }
				var top = co.stack.Peek();
				if (!top.MoveNext())
				{
					co.stack.Pop();
					if (co.stack.Count == 0) co.done = true;
					continue;
				}
				var y = top.Current;
				if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
				co.waitFor = y;
				co.resumeFrame = frameCount + 1;
				co.resumeAt = y is WaitForSeconds w ? time + w.seconds : 0;
				return;
			}
		}

		static bool Ready(Coroutine co) =>
			frameCount >= co.resumeFrame && time + 1e-6 >= co.resumeAt &&
			!(co.waitFor is Coroutine c && !c.done) && !(co.waitFor is AsyncOperation op && !op.isDone);

		// ---------- scenes ----------

		internal static void LoadScene(string name)
		{
			if (!scenes.ContainsKey(name))
			{
				Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been loaded.");
				return;
			}
			pendingScene = name;
		}

		internal static AsyncOperation LoadSceneAsync(string name)
		{
			if (!scenes.ContainsKey(name))
			{
				LoadScene(name);
				return null;
			}
			var op = new AsyncOperation();
			loads.Add((op, name));
			return op;
		}

		/// <summary>Opens a scene at once, as the host's start and its load command do.</summary>
		public static void Open(string name)
		{
			if (scenes.ContainsKey(name)) LoadNow(name);
			else LoadScene(name);
		}

		internal static int SceneIndex(string name) => sceneOrder.IndexOf(name);

		/// <summary>Loads a scene at once: the old scene's objects go, the builder makes the new ones, they wake.</summary>
		static void LoadNow(string name)
		{
			pendingScene = null;
			loads.Clear();
			foreach (var g in Roots().Where(g => !g.kept).ToList()) DestroyNow(g);
			doomed.RemoveAll(d => d.obj.destroyed);
			LoadedScene = name;
			int first = objects.Count;
			building = true;
			try { scenes[name](); }
			finally { building = false; }
			Log("[scene] " + name);
			foreach (var g in objects.Skip(first).Where(g => g.activeInHierarchy).ToList())
				foreach (var mb in g.components.OfType<MonoBehaviour>().ToList())
					if (!mb.destroyed) Wake(mb);
		}

		// ---------- the frame ----------

		/// <summary>Runs one frame: Start, Update, Invoke, coroutines, LateUpdate, then destruction and loads.</summary>
		public static void Step()
		{
			frameCount++;
			Time.deltaTime = FrameSeconds * Time.timeScale;
			time += Time.deltaTime;
			Input.NextFrame();
			Labels.Clear();

			var live = Behaviours();
			void Message(string name)
			{
				foreach (var mb in live)
					if (mb.started && Runs(mb)) Call(mb, name);
			}
			// A zero-delay Invoke made in Start waits for the next frame; one made in Update runs in this frame's pass.
			starting = true;
			foreach (var mb in live)
				if (!mb.started && Runs(mb)) { mb.started = true; Call(mb, "Start"); }
			starting = false;

			// The EventSystem: a touch that starts to move begins a drag, which lasts until the touch ends.
			bool moving = Input.touches.Any(t => t.phase == TouchPhase.Moved);
			// Any moving touch begins a drag for every running IBeginDragHandler, each given an
			// empty event. Unity's EventSystem sends it only to the object under the pointer, and
			// only once the movement passes its drag threshold.
			if (moving && !dragging)
				foreach (var h in live.Where(mb => mb.started && Runs(mb)).OfType<EventSystems.IBeginDragHandler>().ToList())
					h.OnBeginDrag(new EventSystems.PointerEventData());
			dragging = Input.touches.Any(t => t.phase < TouchPhase.Ended) && (dragging || moving);
			// FixedUpdate runs exactly once per frame here, before physics and Update, on the
			// frame's scaled time. Unity runs it on its own fixed step (0.02 s by default), so a
			// frame may get zero, one or several calls.
			Message("FixedUpdate");
			Physics.Simulate();
			Message("Update");

			foreach (var inv in invokes.ToList())
			{
				if (!invokes.Contains(inv) || inv.frame >= frameCount || time + 1e-6 < inv.at) continue;
				if (inv.repeat >= 0) inv.at += Math.Max(inv.repeat, FrameSeconds); else invokes.Remove(inv);
				if (!inv.target.destroyed) Call(inv.target, inv.method);
			}

			foreach (var co in coroutines.ToList())
				if (!co.done && Ready(co)) Advance(co);
			coroutines.RemoveAll(c => c.done);

			foreach (var c in Live().SelectMany(g => g.components).ToList())
				if (c is Animation a) { if (a.enabled && a.go.activeInHierarchy) a.Sample(); }
				else if (c is Animator m) m.Sample(m.enabled && m.go.activeInHierarchy);

			Message("LateUpdate");
			Message("OnGUI");

			foreach (var d in doomed.ToList())
				if (d.at <= time + 1e-6) { doomed.Remove(d); DestroyNow(d.obj); }

			foreach (var l in loads.ToList())
			{
				// An asynchronous load gains 0.1 progress a frame, capped at 0.9. It finishes on
				// the frame after it first reaches 0.9, so it takes about ten frames whatever the
				// scene; in Unity the time depends on what the scene holds. The break lets only
				// one load finish per frame.
				l.op.progress = Math.Min(0.9f, l.op.progress + 0.1f);
				if (l.op.progress >= 0.9f && l.op.ready++ > 0) { pendingScene = l.scene; l.op.progress = 1; l.op.isDone = true; break; }
			}
			if (pendingScene != null) LoadNow(pendingScene);
		}

		static List<MonoBehaviour> Behaviours() => Live().SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();

		static bool Runs(MonoBehaviour mb) => !mb.destroyed && mb.enabled && mb.go.activeInHierarchy && mb.go.inScene;

		/// <summary>Runs frames for the given seconds of real time.</summary>
		public static void Run(float seconds)
		{
			for (int n = (int)Math.Round(seconds / FrameSeconds); n > 0 && !QuitRequested; n--) Step();
		}
	}

	public sealed class AsyncOperation : YieldInstruction
	{
		internal int ready;
		public float progress { get; internal set; }
		public bool isDone { get; internal set; }
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
		public static float time => (float)Engine.time;
	}

	public static class Application
	{
		public static string loadedLevelName => Engine.LoadedScene;
		/// <summary>
		/// The index is the scene's place in the order the scenes were registered, where Unity uses
		/// the build settings' order.
		/// </summary>
		public static int loadedLevel => Engine.SceneIndex(Engine.LoadedScene);
		public static void LoadLevel(string name) => Engine.LoadScene(name);
		public static AsyncOperation LoadLevelAsync(string name) => Engine.LoadSceneAsync(name);
		/// <summary>This machine's stand-in phone has no network and speaks English.</summary>
		public static NetworkReachability internetReachability => NetworkReachability.NotReachable;
		public static SystemLanguage systemLanguage => SystemLanguage.English;

		public static void Quit()
		{
			Engine.Log("[quit]");
			Engine.QuitRequested = true;
		}
	}

	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public enum SystemLanguage { English }

	public static class Debug
	{
		public static void Log(object message) => Engine.Log("" + message);
		public static void LogError(object message) => Engine.Log("Error: " + message);
		/// <summary>
		/// Draws nothing in this stub, unlike Unity, which draws the ray as a line in the editor's
		/// Scene view.
		/// </summary>
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
	}
}
