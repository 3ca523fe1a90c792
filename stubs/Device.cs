// Stand-in for Unity's device-facing classes (PlayerPrefs, Input, Screen, Camera, audio): they keep
// their values for the scripts and the host; nothing is drawn or heard.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>();

		/// <summary>Where Save writes, and where the prefs were read from; none keeps them in memory only.</summary>
		public static string FilePath;

		public static int GetInt(string key, int fallback = 0) => values.TryGetValue(key, out var v) && v is int i ? i : fallback;
		public static float GetFloat(string key, float fallback = 0) => values.TryGetValue(key, out var v) && v is float f ? f : fallback;
		public static string GetString(string key, string fallback = "") => values.TryGetValue(key, out var v) && v is string s ? s : fallback;
		public static void SetInt(string key, int value) => values[key] = value;
		public static void SetString(string key, string value) => values[key] = value;
		public static bool HasKey(string key) => values.ContainsKey(key);
		public static void DeleteKey(string key) => values.Remove(key);

		public static IEnumerable<string> Lines() =>
			values.Select(p => (p.Value is int ? "int" : p.Value is float ? "float" : "string") + "\t" + p.Key + "\t" +
				(p.Value is float f ? f.ToString(System.Globalization.CultureInfo.InvariantCulture) : p.Value));

		public static void Save()
		{
			if (FilePath != null) File.WriteAllLines(FilePath, Lines());
		}

		public static void Load(string path)
		{
			FilePath = path;
			if (!File.Exists(path)) return;
			foreach (var parts in File.ReadAllLines(path).Select(l => l.Split('\t')).Where(p => p.Length == 3))
				values[parts[1]] = parts[0] == "int" ? int.Parse(parts[2]) : parts[0] == "float" ?
					float.Parse(parts[2], System.Globalization.CultureInfo.InvariantCulture) : (object)parts[2];
		}

		internal static void Clear()
		{
			values.Clear();
			FilePath = null;
		}
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position, deltaPosition;
		public TouchPhase phase;
	}

	public enum KeyCode { None, Escape, P }

	public static class Input
	{
		/// <summary>The touches of this frame; the host and the tests set them frame by frame.</summary>
		public static Touch[] touches = new Touch[0];
		public static int touchCount => touches.Length;
		public static Touch GetTouch(int i) => touches[i];

		static readonly HashSet<KeyCode> queued = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();

		/// <summary>Presses a key for the next frame; it is released the frame after.</summary>
		public static void Press(KeyCode key) => queued.Add(key);

		public static bool GetKeyDown(KeyCode key) => down.Contains(key);
		public static bool GetKeyUp(KeyCode key) => up.Contains(key);
		public static bool GetKeyDown(string name) => GetKeyDown(Key(name));

		static KeyCode Key(string name) => System.Enum.TryParse(name, true, out KeyCode k) ? k : KeyCode.None;

		internal static void NextFrame()
		{
			up.Clear(); up.UnionWith(down);
			down.Clear(); down.UnionWith(queued);
			queued.Clear();
		}

		internal static void Clear() { queued.Clear(); down.Clear(); up.Clear(); touches = new Touch[0]; }
	}

	public static class Screen
	{
		public static int sleepTimeout;
		public static int width = 1920, height = 1080;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public class Camera : Behaviour
	{
		public static Camera main => Object.FindObjectsOfType<Camera>().FirstOrDefault(c => c.enabled && c.tag == "MainCamera");
	}

	public class AudioClip : Object
	{
		public float length;

		public AudioClip(string name, float length)
		{
			this.name = name;
			this.length = length;
		}
	}

	public enum AudioRolloffMode { Logarithmic, Linear, Custom }

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1, pitch = 1, spatialBlend, spread, maxDistance = 500;
		public AudioRolloffMode rolloffMode;
		public bool mute, loop;
		public bool isPlaying { get; private set; }
		/// <summary>The clip it plays now, its own or a one-shot's, for the host's show.</summary>
		public AudioClip Playing => isPlaying ? oneShot ?? clip : null;
		AudioClip oneShot;

		public void Play() { isPlaying = true; oneShot = null; }
		public void Pause() => isPlaying = false;
		public void Stop() => isPlaying = false;
		public void PlayOneShot(AudioClip c, float volumeScale = 1) { isPlaying = true; oneShot = c; }

		/// <summary>As Unity does: a temporary "One shot audio" object plays the clip at the point, then goes.</summary>
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume = 1)
		{
			var g = new GameObject("One shot audio");
			g.transform.position = position;
			var source = g.AddComponent<AudioSource>();
			source.clip = clip;
			source.volume = volume;
			source.Play();
			Object.Destroy(g, clip != null ? clip.length : 0);
		}
	}
}
