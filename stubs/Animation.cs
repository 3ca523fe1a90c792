// Stand-in for Unity's Animation and Animator: clips by name that play for their length in scaled
// time (a clip without a length lasts 1 s), once or looping; a clip may carry one curve that the
// scene's builder gives it (a local position or a fill), run over its length. Nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum WrapMode { Once, Loop }

	public class AnimationClip : Object
	{
		public float length = 1;
		public WrapMode wrapMode;
		/// <summary>The one curve a builder may give a clip: sets the animated object at a point 0..1 of the clip.</summary>
		public System.Action<GameObject, float> curve;
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip>();
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public AnimationClip clip;
		string playing;

		public void AddClip(AnimationClip c, string name)
		{
			clips[name] = c;
			states[name] = new AnimationState { length = c.length };
		}

		public AnimationState this[string name] => states.TryGetValue(name, out var s) ? s : null;

		public bool Play() => clip != null && Play(clip.name);

		/// <summary>Plays the clip from its state's time, stopping (and so rewinding) another; a clip that ends rewinds.</summary>
		public bool Play(string name)
		{
			if (!clips.ContainsKey(name)) return false;
			if (playing != null && playing != name) states[playing].time = 0;
			playing = name;
			return true;
		}

		public void CrossFade(string name, float fadeLength = 0.3f) => Play(name);

		public void Stop()
		{
			if (playing != null) states[playing].time = 0;
			playing = null;
		}

		public bool IsPlaying(string name) => playing == name;

		/// <summary>The clip playing now, for the host's show.</summary>
		public string Playing => playing;

		/// <summary>Runs the playing clip on by the frame's scaled time, and its curve.</summary>
		internal void Sample()
		{
			if (playing == null) return;
			var s = states[playing];
			var c = clips[playing];
			s.time += Time.deltaTime * s.speed;
			bool ended = c.wrapMode != WrapMode.Loop && (s.time > c.length || s.time < 0);
			float t = c.wrapMode == WrapMode.Loop ? (s.time % c.length + c.length) % c.length : Mathf.Clamp01(s.time / c.length) * c.length;
			c.curve?.Invoke(gameObject, t / c.length);
			if (ended) Stop();
		}
	}

	public class AnimationState
	{
		public float speed = 1, time, length;
	}

	public enum AnimatorUpdateMode { Normal, AnimatePhysics, UnscaledTime }

	/// <summary>Keeps its update mode; runs the one clip a builder may give it from its start each time it comes on.</summary>
	public class Animator : Behaviour
	{
		public AnimatorUpdateMode updateMode;
		public AnimationClip clip;
		float time = -1;

		internal void Sample(bool running)
		{
			if (!running || clip == null) { time = -1; return; }
			time = time < 0 ? 0 : time + (updateMode == AnimatorUpdateMode.UnscaledTime ? Engine.FrameSeconds : Time.deltaTime);
			clip.curve?.Invoke(gameObject, Mathf.Clamp01(time / clip.length));
		}
	}
}
