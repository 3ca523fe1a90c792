/*
 * Scene builders make their objects through these helpers: Obj creates a named object, optionally
 * with a RectTransform, under a parent and with a chosen active state, and the other helpers call
 * Obj and attach a Text, Image, Animation, clip or Camera with blank content.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>Small helpers the scene builders make their objects with; the art is blank.</summary>
public static class Build
{
	public static GameObject Obj(string name, GameObject parent = null, bool active = true, bool rect = false)
	{
		var g = rect ? new GameObject(name, typeof(RectTransform)) : new GameObject(name);
		// Passing false keeps the new object's local position, rotation and scale as set rather
		// than preserving a world position.
		if (parent != null) g.transform.SetParent(parent.transform, false);
		// The active state is set after parenting, so an object created inactive is hidden from
		// the moment it joins its parent.
		g.SetActive(active);
		return g;
	}

	/// <summary>
	/// Every name gets its own child under the same parent with the same active state, returned in
	/// the order the names were given.
	/// </summary>
	public static GameObject[] Objs(GameObject parent, bool active, params string[] names) =>
		names.Select(n => Obj(n, parent, active)).ToArray();

	public static Text Text(string name, GameObject parent, string text = "")
	{
		var t = Obj(name, parent).AddComponent<Text>();
		t.text = text;
		return t;
	}

	public static Image Image(string name, GameObject parent, float fill = 1)
	{
		var i = Obj(name, parent).AddComponent<Image>();
		i.fillAmount = fill;
		return i;
	}

	/// <summary>An Animation whose default clip is the named one; more clips join it with AddClip.</summary>
	public static Animation Anim(GameObject g, string clip, float length = 1, bool loop = false)
	{
		var a = g.AddComponent<Animation>();
		// The first clip is both added to the Animation and made its default clip.
		a.clip = AddClip(a, clip, length, loop);
		return a;
	}

	public static AnimationClip AddClip(Animation a, string clip, float length = 1, bool loop = false, System.Action<GameObject, float> curve = null)
	{
		// A clip that does not loop gets WrapMode.Once; the optional curve callback receives the
		// animated object and a time value and is stored unchanged on the clip.
		var c = new AnimationClip { name = clip, length = length, wrapMode = loop ? WrapMode.Loop : WrapMode.Once, curve = curve };
		a.AddClip(c, clip);
		return c;
	}

	public static AudioClip Clip(string name) => new AudioClip(name, 0.5f);

	public static Camera Camera()
	{
		var c = Obj("Main Camera");
		c.tag = "MainCamera";
		return c.AddComponent<Camera>();
	}
}
