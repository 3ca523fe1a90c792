// Stand-in for Unity's Animation and Animator: clips by name that play for their length in scaled
// time (a clip without a length lasts 1 s); nothing moves.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AnimationClip : Object
	{
		public float length = 1;
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip>();
		public AnimationClip clip;
		string playing;
		float startedAt;

		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public void AddClip(AnimationClip c, string name)
		{
			clips[name] = c;
			states[name] = new AnimationState { length = c.length };
		}

		public AnimationState this[string name] => states.TryGetValue(name, out var s) ? s : null;

		public bool Play() => clip != null && Play(clip.name);

		public bool Play(string name)
		{
			if (!clips.ContainsKey(name)) return false;
			playing = name;
			startedAt = Time.time;
			return true;
		}

		public void CrossFade(string name, float fadeLength) => Play(name);
		public void Stop() => playing = null;

		public bool IsPlaying(string name) => playing == name && Time.time - startedAt < clips[name].length;
	}

	public class AnimationState
	{
		public float speed = 1, time, length;
	}

	public enum AnimatorUpdateMode { Normal, AnimatePhysics, UnscaledTime }

	public class Animator : Behaviour
	{
		public AnimatorUpdateMode updateMode;
	}
}
