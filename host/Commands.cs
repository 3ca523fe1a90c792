using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>What the host's commands do to the running scene; the tests call the same.</summary>
public static class Commands
{
	public static object Arg(string s) =>
		int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i :
		float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : (object)s;

	/// <summary>Does what a UI button does: calls the method on the named object's scripts.</summary>
	public static void Send(string obj, string method, object arg = null)
	{
		var targets = Engine.Live().Where(g => g.name == obj).OrderBy(g => !g.activeInHierarchy).ToList();
		if (targets.Count == 0) { Console.WriteLine("no object " + obj); return; }
		if (!targets[0].GetComponents<MonoBehaviour>().Any(mb => Engine.Call(mb, method, arg, arg != null)))
			Console.WriteLine("no method " + method + " on " + obj);
	}

	public static void Broadcast(string method, object arg)
	{
		foreach (var mb in Engine.Live().SelectMany(g => g.GetComponents<MonoBehaviour>()).ToList())
			Engine.Call(mb, method, arg, true);
	}

	/// <summary>Prints the active objects, under the named one or the whole scene, with what a player sees of them.</summary>
	public static void Show(string obj)
	{
		var roots = obj == null ? Engine.Roots() : Engine.Live().Where(g => g.name == obj);
		Console.WriteLine("scene " + Application.loadedLevelName);
		foreach (var g in roots.ToList()) Show(g, 1);
	}

	static void Show(GameObject g, int depth)
	{
		if (!g.activeSelf) return;
		var text = g.GetComponent<Text>();
		var image = g.GetComponent<Image>();
		var audio = g.GetComponent<AudioSource>();
		Console.WriteLine(new string(' ', depth * 2) + g.name +
			(text != null ? " \"" + text.text + "\"" : "") +
			(image != null && image.fillAmount < 1 ? " fill " + image.fillAmount.ToString("0.00", CultureInfo.InvariantCulture) : "") +
			(audio != null && audio.isPlaying ? " plays " + audio.clip?.name : ""));
		foreach (Transform child in g.transform) Show(child.gameObject, depth + 1);
	}
}
