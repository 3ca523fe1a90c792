/*
 * Turns the host's commands into actions on the running scene. Send and Broadcast invoke a named
 * method on scripts through Engine.Call. Swipe and Hold feed synthetic touches through TouchFrame,
 * which sets Input.touches and advances the engine by one step, so each touch phase lasts exactly
 * one frame. Input.touches is shared with the scripts, so both methods clear it when they finish.
 * Show walks the active objects and prints each one with Line, which summarises only what differs
 * from a plain object.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>What the host's commands do to the running scene; the tests call the same.</summary>
public static class Commands
{
	/// <summary>
	/// Integer parsing comes first, then float, otherwise the raw string is kept: "3" gives int 3,
	/// "0.5" gives float 0.5 and "go" stays a string. The invariant culture makes "0.5" parse the
	/// same way in every locale.
	/// </summary>
	public static object Arg(string s) =>
		int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i :
		float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : (object)s;

	/// <summary>Does what a UI button does: calls the method on the named object's scripts.</summary>
	public static void Send(string obj, string method, object arg = null)
	{
		// OrderBy on !activeInHierarchy sorts false before true, so when several objects share the
		// name an active one comes first; only targets[0] receives the call.
		var targets = Engine.Live().Where(g => g.name == obj).OrderBy(g => !g.activeInHierarchy).ToList();
		if (targets.Count == 0) { Console.WriteLine("no object " + obj); return; }
		// Any stops at the first script whose Call returns true. The fourth argument is true only
		// when arg is non-null.
		if (!targets[0].GetComponents<MonoBehaviour>().Any(mb => Engine.Call(mb, method, arg, arg != null)))
			Console.WriteLine("no method " + method + " on " + obj);
	}

	/// <summary>A touch that begins, moves a part of the screen (half by default) in the direction over six frames, and ends.</summary>
	public static void Swipe(string direction, float length = 0.5f)
	{
		// Any direction other than left, right or up is treated as down.
		var d = direction == "left" ? new Vector2(-1, 0) : direction == "right" ? new Vector2(1, 0) : direction == "up" ? new Vector2(0, 1) : new Vector2(0, -1);
		var step = new Vector2(d.x * Screen.width * length / 6f, d.y * Screen.height * length / 6f);
		// The start is three steps back from the screen centre, so the six moves end three steps
		// past it. For example, with a width of 800, length 0.5 and "right", step.x is about 66.7,
		// and the touch starts at x 200 and ends at 600.
		var at = new Vector2(Screen.width / 2f - 3 * step.x, Screen.height / 2f - 3 * step.y);
		TouchFrame(at, new Vector2(0, 0), TouchPhase.Began);
		for (int i = 0; i < 6; i++)
		{
			at = new Vector2(at.x + step.x, at.y + step.y);
			TouchFrame(at, step, TouchPhase.Moved);
		}
		// The Ended frame repeats the last position with zero delta.
		TouchFrame(at, new Vector2(0, 0), TouchPhase.Ended);
		// Clearing the touches here means later engine steps see no finger left on the screen.
		Input.touches = new Touch[0];
	}

	/// <summary>A touch held still at a screen point for the given seconds.</summary>
	public static void Hold(float x, float y, float seconds)
	{
		var at = new Vector2(x, y);
		TouchFrame(at, new Vector2(0, 0), TouchPhase.Began);
		// The frame count is seconds divided by FrameSeconds, rounded. Began and Ended use two of
		// those frames, so the loop adds n - 2 stationary frames: ten frames give eight, and two
		// or fewer give none.
		for (int n = (int)Math.Round(seconds / Engine.FrameSeconds); n > 2; n--) TouchFrame(at, new Vector2(0, 0), TouchPhase.Stationary);
		TouchFrame(at, new Vector2(0, 0), TouchPhase.Ended);
		Input.touches = new Touch[0];
	}

	static void TouchFrame(Vector2 at, Vector2 delta, TouchPhase phase)
	{
		Input.touches = new[] { new Touch { position = at, deltaPosition = delta, phase = phase } };
		Engine.Step();
	}

	public static void Broadcast(string method, object arg)
	{
		// The components are copied into a list before any call, so calls that create or destroy
		// objects do not change the set being walked.
		foreach (var mb in Engine.Live().SelectMany(g => g.GetComponents<MonoBehaviour>()).ToList())
			Engine.Call(mb, method, arg, true);
	}

	/// <summary>Prints the active objects, under the named one or the whole scene, with what a player sees of them.</summary>
	public static void Show(string obj)
	{
		// With no name, only root objects that are active themselves are printed. With a name,
		// every live object of that name that is active in the hierarchy is printed, after its
		// world position and rotation.
		var roots = obj == null ? Engine.Roots() : Engine.Live().Where(g => g.name == obj);
		Console.WriteLine("scene " + Application.loadedLevelName + ", time scale " + Num(Time.timeScale));
		foreach (var g in roots.Where(g => obj == null ? g.activeSelf : g.activeInHierarchy).ToList())
		{
			if (obj != null) Console.WriteLine("  " + g.name + " at " + Num(g.transform.position.x) + " " + Num(g.transform.position.y) + " " + Num(g.transform.position.z) +
				", turned " + Num(g.transform.eulerAngles.x) + " " + Num(g.transform.eulerAngles.y) + " " + Num(g.transform.eulerAngles.z));
			Show(g, Line(g), 1);
		}
		foreach (var label in Engine.Labels) Console.WriteLine("  label \"" + label + "\"");
	}

	static void Show(GameObject g, string line, int depth, int times = 1)
	{
		// A times value above 1 adds a suffix such as " x5" for merged identical leaves.
		Console.WriteLine(new string(' ', depth * 2) + line + (times > 1 ? " x" + times : ""));
		// Only children that are active themselves are listed, so an inactive child hides its
		// whole subtree.
		var shown = g.transform.Cast<Transform>().Select(c => c.gameObject).Where(c => c.activeSelf).ToList();
		var lines = shown.Select(Line).ToList();
		// n counts how many consecutive childless siblings share the same line; i then jumps past
		// all of them.
		for (int i = 0, n; i < shown.Count; i += n)
		{
			// Leaves that show alike, such as a path's waypoints, take one line.
			for (n = 1; i + n < shown.Count && shown[i + n].transform.childCount == 0 && shown[i].transform.childCount == 0 && lines[i + n] == lines[i]; n++) { }
			Show(shown[i], lines[i], depth + 1, n);
		}
	}

	static string Line(GameObject g)
	{
		var text = g.GetComponent<Text>();
		var image = g.GetComponent<Image>();
		var audio = g.GetComponent<AudioSource>();
		var scroll = g.GetComponent<ScrollRect>();
		// Each part is empty unless its component exists and is in a non-default state, such as a
		// fill below 1, a volume or pitch other than 1, a disabled button or a hidden renderer.
		// Plain objects therefore print as just their name.
		return g.name +
			(text != null ? " \"" + text.text + "\"" : "") +
			(image != null && image.fillAmount < 1 ? " fill " + image.fillAmount.ToString("0.00", CultureInfo.InvariantCulture) : "") +
			(audio?.Playing is AudioClip playing ? " plays " + playing.name + (audio.mute ? " muted" : "") +
				(audio.volume != 1 ? " volume " + Num(audio.volume) : "") + (audio.pitch != 1 ? " pitch " + Num(audio.pitch) : "") : "") +
			(g.GetComponent<Animation>()?.Playing is string clip ? " clip " + clip : "") +
			(g.GetComponent<Button>() is Button button && (!button.enabled || !button.interactable) ? " button off" : "") +
			(image != null && !image.enabled ? " image off" : "") +
			(g.GetComponent<Camera>() is Camera c && !c.enabled ? " camera off" : "") +
			(g.GetComponent<ParticleEmitter>() is ParticleEmitter e ? " emission " + Num(e.maxEmission) + " velocity " + Num(e.localVelocity.z) : "") +
			(g.GetComponent<ParticleSystem>() is ParticleSystem ps ? " size " + Num(ps.startSize) : "") +
			(image != null && image.color.a < 1 ? " alpha " + Num(image.color.a) : "") +
			(g.GetComponent<Renderer>() is Renderer r ? (r.enabled ? "" : " hidden") + (r.material != null ? " paint " + r.material.name : "") +
				string.Concat(r.materials.Where(m => m != null && m.GetTextureOffset("_MainTex").x != 0).Select(m => " offset " + Num(m.GetTextureOffset("_MainTex").x))) : "") +
			(g.GetComponent<TrailRenderer>() is TrailRenderer trail ? " time " + Num(trail.time) : "") +
			(scroll != null && scroll.velocity.x != 0 ? " velocity " + Num(scroll.velocity.x) + " position " + Num(scroll.horizontalNormalizedPosition) : "") +
			(g.GetComponent<Scrollbar>() is Scrollbar bar ? " value " + bar.value.ToString("0.00", CultureInfo.InvariantCulture) : "") +
			(g.transform is RectTransform rt ? " at " + rt.anchoredPosition.x.ToString("0", CultureInfo.InvariantCulture) : "") +
			(g.transform.localScale != Vector3.one ? " scale " + g.transform.localScale.x.ToString("0.00", CultureInfo.InvariantCulture) : "");
	}

	/// <summary>
	/// Prints up to two decimals and drops trailing zeros: 2 gives "2", 1.50 gives "1.5" and 0.333
	/// gives "0.33".
	/// </summary>
	static string Num(float v) => v.ToString("0.##", CultureInfo.InvariantCulture);
}
