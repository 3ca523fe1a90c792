using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from a clean engine and empty PlayerPrefs, with the host's scenes registered.</summary>
public abstract class GameTest
{
	protected GameTest()
	{
		Engine.Reset();
		Scenes.Register();
	}

	protected static GameObject Obj(string name) => Engine.Live().First(g => g.name == name);

	protected static T Script<T>() where T : MonoBehaviour => Engine.Live().Select(g => g.GetComponent<T>()).First(c => c != null);

	/// <summary>Takes the scene's top-level objects that match out at once, leaving a test the parts it exercises.</summary>
	protected static void Remove(System.Func<GameObject, bool> which)
	{
		foreach (var g in Engine.Roots().Where(which).ToList()) Object.DestroyImmediate(g);
	}

	protected static void Key(KeyCode key)
	{
		Input.Press(key);
		Engine.Step();
	}

	protected static bool Logged(string text) => Engine.Logs.Any(l => l.Contains(text));
}
