// Stand-in for Unity's renderers and materials: they keep the values scripts give them, so the
// scripts and the host can read them back; nothing is drawn.
namespace UnityEngine
{
	public class Material : Object
	{
		readonly System.Collections.Generic.Dictionary<string, Vector2> offsets = new System.Collections.Generic.Dictionary<string, Vector2>();

		public void SetTextureOffset(string name, Vector2 offset) => offsets[name] = offset;
		public Vector2 GetTextureOffset(string name) => offsets.TryGetValue(name, out var o) ? o : new Vector2(0, 0);
	}

	public class Renderer : Component
	{
		bool enabledField = true;
		public bool enabled { get => enabledField; set => enabledField = value; }
		public Material material;
		Material[] slots = new Material[0];
		/// <summary>As Unity's: reading gives a copy, writing replaces them all.</summary>
		public Material[] materials { get => (Material[])slots.Clone(); set => slots = (Material[])value.Clone(); }
	}

	public class MeshRenderer : Renderer { }

	public class SkinnedMeshRenderer : Renderer { }

	public class SpriteRenderer : Renderer { }

	public class TrailRenderer : Renderer
	{
		public float time;
	}
}

// Stand-in for the HOTween tweening library: Opponent_AI.SeventhToNinthShiftPoints.cs imports these
// namespaces and calls nothing in them.
namespace Holoville.HOTween { internal static class Unused { } }
namespace Holoville.HOTween.Core { internal static class Unused { } }
namespace Holoville.HOTween.Plugins { internal static class Unused { } }

// UnityEngine.SceneManagement: OpponentSpeedChanger.cs imports it and calls nothing in it.
namespace UnityEngine.SceneManagement { internal static class Unused { } }

namespace UnityEngine
{
	/// <summary>Particles: they keep their settings; none are drawn.</summary>
	public class ParticleSystem : Component
	{
		public float startSize = 1;
	}

	/// <summary>The legacy particle emitter: it keeps its velocity and emission range.</summary>
	public class ParticleEmitter : Component
	{
		public Vector3 localVelocity;
		public float minEmission, maxEmission;
	}
}
